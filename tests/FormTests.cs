/*
 * These tests drive the main window frmWeltaVia through its own controls. Each test starts the
 * window on a file and fetches named controls. It then selects, clicks or presses toolbar buttons
 * and checks what the window shows or writes. Every window lives in a using block so it is
 * disposed at the end of its test, except in the exit test, where the menu closes it. Tests share
 * only the demo path and, in the package test, the process's current directory, which is restored
 * in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace SolvaNix.Tests
{
    /// <summary>
    /// The jobs of the main window, started on the demo file as the program starts it.
    /// </summary>
    public class FormTests
    {
        [Fact]
        public void StartLoadsFileIntoCommunicationMatrix()
        {
            // After start, the title ends with the loaded path and the communication matrix view
            // is in place.
            using (frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath))
            {
                Assert.EndsWith(Reflect.DemoPath, AForm.Text);
                Assert.NotNull(Reflect.View<uCommunicationMatrix>(AForm));
            }
        }

        [Fact]
        public void StartWithFileOfOtherRootShowsNoView()
        {
            // GetFullPath resolves against the current directory, so this test needs a data folder
            // there; a file with another root leaves tabGroud with no child controls at all.
            using (frmWeltaVia AForm = Reflect.Start(Path.GetFullPath("data/notfibex.xml")))
            {
                Assert.Empty(Reflect.Get<GroupBox>(AForm, "tabGroud").Controls);
            }
        }

        [Fact]
        public void SelectingChannelBuildsItsDatabase()
        {
            using (frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath))
            {
                uCommunicationMatrix AMatrix = Reflect.View<uCommunicationMatrix>(AForm);
                TreeView AChannels = Reflect.Get<TreeView>(AMatrix, "tvECU");
                TreeView ADatabase = Reflect.Get<TreeView>(AMatrix, "tvDatabase");
                // The channel tree has one node per channel, and both node texts carry a channel
                // name.
                Assert.Equal(new[] { "ChassisA/CHANNEL-A-", "ChassisB/CHANNEL-B-" },
                    AChannels.Nodes.Cast<TreeNode>().Select(ANode => ANode.Text));

                // Setting SelectedNode alone must fill tvDatabase, because everything read from
                // ADatabase below depends on it.
                AChannels.SelectedNode = AChannels.Nodes[0];
                TreeNode ACluster = ADatabase.Nodes[0];
                Assert.Equal("Chassis", ACluster.Text);
                // Header texts carry their child counts, so three signals read as Signals (3).
                Assert.Equal(new[] { "Signals (3)", "Signal Groups (1)", "PDUs (2)", "Frames (2)", "Network Topology (2)" },
                    ACluster.Nodes.Cast<TreeNode>().Select(ANode => ANode.Text));
                // Nodes[1] is Signal Groups; its first group's children are the member signals in
                // order.
                Assert.Equal(new[] { "BrakePressure", "BrakeState" },
                    ACluster.Nodes[1].Nodes[0].Nodes.Cast<TreeNode>().Select(ANode => ANode.Text));
                Assert.Equal("BrakeStatus", ACluster.Nodes[3].Nodes[0].Nodes[0].Text);
                // Nodes[4] is Network Topology and its second child is EngineCtrl; the first
                // sub-node holds EngineFrame and the second BrakeFrame, matching EngineCtrl as
                // transmitter of EngineFrame and receiver of BrakeFrame.
                TreeNode AEngine = ACluster.Nodes[4].Nodes[1];
                Assert.Equal("EngineCtrl", AEngine.Text);
                Assert.Equal("EngineFrame", AEngine.Nodes[0].Nodes[0].Text);
                Assert.Equal("BrakeFrame", AEngine.Nodes[1].Nodes[0].Text);

                // Choosing channel B rebuilds the tree, so the topology node is fetched anew from
                // ADatabase instead of reusing ACluster.
                AChannels.SelectedNode = AChannels.Nodes[1];
                TreeNode ATopology = ADatabase.Nodes[0].Nodes[4];
                Assert.Equal(new[] { "BrakeCtrl", "GatewayCtrl" }, ATopology.Nodes.Cast<TreeNode>().Select(ANode => ANode.Text));
                // On channel B, GatewayCtrl's first sub-node is empty while its second lists
                // BrakeFrame, which it only receives.
                Assert.Empty(ATopology.Nodes[1].Nodes[0].Nodes);
                Assert.Equal("BrakeFrame", ATopology.Nodes[1].Nodes[1].Nodes[0].Text);
            }
        }

        [Fact]
        public void ClickingDatabaseItemsListsTheirProperties()
        {
            using (frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath))
            {
                uCommunicationMatrix AMatrix = Reflect.View<uCommunicationMatrix>(AForm);
                TreeView AChannels = Reflect.Get<TreeView>(AMatrix, "tvECU");
                TreeView ADatabase = Reflect.Get<TreeView>(AMatrix, "tvDatabase");
                ListView AProperties = Reflect.Get<ListView>(AMatrix, "lstGeneral");
                AChannels.SelectedNode = AChannels.Nodes[0];
                TreeNode ACluster = ADatabase.Nodes[0];
                // Selecting a node does not fill the list; OnClick is invoked by name as well, and
                // the rows come back as name=value strings.
                Func<TreeNode, string[]> Click = ANode =>
                {
                    ADatabase.SelectedNode = ANode;
                    Reflect.Call(ADatabase, "OnClick", EventArgs.Empty);
                    return Reflect.Rows(AProperties);
                };

                // A linear signal shows its scaling in one row, here factor 0.01, offset -5 and
                // denominator 2, between its limits 0 and 250.
                Assert.Equal(new[] { "Short Name=BrakePressure", "Bit Length=16", "Coded Type=A_UINT16", "Encoding=UNSIGNED",
                    "Category=STANDARD-LENGTH-TYPE", "Compu Category=LINEAR", "Lower Limit=0", "Upper Limit=250",
                    "COMPU-METHOD=Factor = 0.01 Offset = -5 Denominator = 2", "Unit=bar", "Default Value=0" },
                    Click(ACluster.Nodes[0].Nodes[0]));
                // The second signal, BrakeState, carries a data id type, attributes and a value
                // table.
                string[] AState = Click(ACluster.Nodes[0].Nodes[1]);
                Assert.Contains("Signal Type=DATA-ID", AState);
                Assert.Contains("Attributes=GenSigFuncType=PropID", AState);
                // The value table starts at the first row beginning with Value and comes in
                // value/text pairs: 0 Released, 1 Applied.
                Assert.Equal(new[] { "Value=0", "Text=Released", "Value=1", "Text=Applied" },
                    AState.SkipWhile(ARow => !ARow.StartsWith("Value")).Take(4));
                Assert.Contains("COMPU-METHOD=1", Click(ACluster.Nodes[0].Nodes[2]));
                Assert.Equal(new[] { "Short Name=BrakeGroup", "Bit Length=18" }, Click(ACluster.Nodes[1].Nodes[0]));
                Assert.Equal(new[] { "Short Name=EngineStatus", "Byte Length=4", "PDU Type=APPLICATION" }, Click(ACluster.Nodes[2].Nodes[1]));
                Assert.Equal(new[] { "Short Name=BrakeFrame", "Byte Length=16", "Frame Type=APPLICATION" }, Click(ACluster.Nodes[3].Nodes[0]));
                // The frame is reached through the topology, and its rows cover two schedule
                // entries indexed [0] and [1]; node lists end each name with a newline.
                Assert.Equal(new[] { "Short Name=EngineFrame", "Offset [0=7", "Basecycle[0=1", "Repetition [0=2",
                    "Offset [1=8", "Basecycle[1=0", "Repetition [1=4", "Transmitter Nodes=EngineCtrl\n", "Receiver Nodes=BrakeCtrl\n" },
                    Click(ACluster.Nodes[4].Nodes[1].Nodes[0].Nodes[0]));

                // Header nodes and group members carry no tag and leave the list as it is.
                Click(ACluster.Nodes[0]);
                // Nine is the row count of the EngineFrame click just before, so this proves the
                // header click left the list untouched.
                Assert.Equal(9, AProperties.Items.Count);
            }
        }

        [Fact]
        public void ToolbarSwitchesToParameterViewAndBack()
        {
            using (frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath))
            {
                // toolChip replaces the matrix view with the parameter view, and both are checked
                // to exclude each other.
                Reflect.Get<ToolStripButton>(AForm, "toolChip").PerformClick();
                uParameter AParameter = Reflect.View<uParameter>(AForm);
                Assert.NotNull(AParameter);
                Assert.Null(Reflect.View<uCommunicationMatrix>(AForm));
                TreeView ACluster = Reflect.Get<TreeView>(AParameter, "tvFibex");
                Assert.Equal(new[] { "CLUSTER", "TIMING", "STARTUP", "CLOCK_CORRECTION" },
                    ACluster.Nodes.Cast<TreeNode>().Select(ANode => ANode.Text));
                // Parameter nodes read as name: value, here the sixth STARTUP entry.
                Assert.Equal("WAKE_UP_SYMBOL_RX_WINDOW: 301", ACluster.Nodes[2].Nodes[5].Text);
                ListView AGrid = Reflect.Get<ListView>(AParameter, "lvParameter");
                // The first column holds the parameter name, and the remaining columns are the
                // ECUs in this order.
                Assert.Equal(new[] { "BrakeCtrl", "EngineCtrl", "GatewayCtrl" },
                    AGrid.Columns.Cast<ColumnHeader>().Skip(1).Select(AColumn => AColumn.Text));
                ListViewItem AKeySlotUsage = AGrid.Items.Cast<ListViewItem>().Single(AItem => AItem.Text == "KEY_SLOT_USAGE");
                // The test relies on KEY_SLOT_ID sitting directly below KEY_SLOT_USAGE in the
                // grid.
                ListViewItem AKeySlotId = AGrid.Items[AKeySlotUsage.Index + 1];
                Assert.Equal(new[] { "KEY_SLOT_USAGE", "STARTUP-SYNC", "NONE", "NONE" },
                    AKeySlotUsage.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(ASubItem => ASubItem.Text));
                // Only BrakeCtrl has a key slot id, 3; the ECUs with usage NONE show empty cells.
                Assert.Equal(new[] { "KEY_SLOT_ID", "3", "", "" },
                    AKeySlotId.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(ASubItem => ASubItem.Text));

                // toolSave brings the communication matrix view back.
                Reflect.Get<ToolStripButton>(AForm, "toolSave").PerformClick();
                Assert.NotNull(Reflect.View<uCommunicationMatrix>(AForm));
            }
        }

        [Fact]
        public void PackageWritesNetworkJson()
        {
            // The package is written relative to the current directory, so the test switches to a
            // fresh temporary folder and restores the old directory in finally.
            string AOldDirectory = Environment.CurrentDirectory;
            string ADirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(ADirectory);
            try
            {
                Environment.CurrentDirectory = ADirectory;
                // Packaging after starting on a file that does not exist writes nothing, as the
                // empty-folder check shows.
                using (frmWeltaVia AEmpty = Reflect.Start(Path.Combine(ADirectory, "none.xml")))
                {
                    Reflect.Get<ToolStripButton>(AEmpty, "toolPackage").PerformClick();
                }
                Assert.Empty(Directory.GetFileSystemEntries(ADirectory));

                using (frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath))
                {
                    Reflect.Get<ToolStripButton>(AForm, "toolPackage").PerformClick();
                }
                // The demo package lands as a file named demo, with no extension, in the current
                // directory.
                JObject ANet = JObject.Parse(File.ReadAllText(Path.Combine(ADirectory, "demo")));
                Assert.Equal("Chassis", (string)ANet["cluster"]["short_name"]);
                Assert.Equal(180, (int)ANet["cluster"]["wake_up_symbol_tx_idle"]);
                // The JSON links ECUs and frames by ids such as ECU_ENG and FR_Brake, while the
                // trees show short names.
                Assert.Equal("ECU_ENG", (string)ANet["channelList"][0]["ref_ecu_list"][1]["reference_ecu_id"]);
                Assert.Equal("FR_Brake", (string)ANet["channelList"][0]["ref_ecu_list"][1]["RxFrames"][0]["reference_frame_id"]);
                Assert.Equal("FR_Brake", (string)ANet["channelList"][1]["ref_ecu_list"][1]["RxFrames"][0]["reference_frame_id"]);
                Assert.Equal("SIG_State", (string)ANet["signalGroupTable"][0]["ordered_signals"][1]["signal_ref_id"]);
                // The denominator 2 is the same one listed in BrakePressure's COMPU-METHOD row.
                Assert.Equal(2.0, (double)ANet["signalTable"][0]["denominator"]);
                Assert.Equal("Applied", (string)ANet["signalTable"][1]["texttable"][1]["textvalue"]);
                Assert.Equal("PDU_Engine", (string)ANet["pduTable"][1]["id"]);
                Assert.Equal("BrakeFrame", (string)ANet["frameTable"][0]["short_name"]);
                Assert.Equal("EngineCtrl", (string)ANet["ecuTable"][1]["short_name"]);
            }
            finally
            {
                Environment.CurrentDirectory = AOldDirectory;
                // The recursive delete also removes the written package.
                Directory.Delete(ADirectory, true);
            }
        }

        [Fact]
        public void OpeningFileReportsMissingGenerator()
        {
            using (frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath))
            {
                // The checked root attribute has a hidden name, so the file goes to the external
                // generator, whose path is hidden too.
                Reflect.Get<OpenFileDialog>(AForm, "openFileDialog").FileName = Reflect.DemoPath;
                // A Forms timer ticks on the UI thread even while a modal dialog's message loop
                // runs, so it can accept dialogs that would otherwise block PerformClick forever.
                int AAccepted = 0;
                Timer ATimer = new Timer { Interval = 100 };
                ATimer.Tick += (ASender, AArgs) =>
                {
                    // The last open form is taken as the topmost dialog; the main window and forms
                    // without an accept button are skipped.
                    Form ADialog = Application.OpenForms.Cast<Form>().Last();
                    if (ADialog != AForm && ADialog.AcceptButton != null)
                    {
                        AAccepted++;
                        ADialog.AcceptButton.PerformClick();
                    }
                };
                ATimer.Start();
                Reflect.Get<ToolStripButton>(AForm, "toolBuild").PerformClick();
                // Disposing stops the timer before the count is checked; exactly two dialogs must
                // have been accepted.
                ATimer.Dispose();
                Assert.Equal(2, AAccepted);
                // The failed build leaves the communication matrix view in place.
                Assert.NotNull(Reflect.View<uCommunicationMatrix>(AForm));
            }
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            frmWeltaVia AForm = Reflect.Start(Reflect.DemoPath);
            Reflect.Get<ToolStripMenuItem>(AForm, "exitMenuItem").PerformClick();
            // DoEvents lets the pending close run, and either a disposed or a hidden window counts
            // as closed.
            Application.DoEvents();
            Assert.True(AForm.IsDisposed || !AForm.Visible);
        }
    }
}
