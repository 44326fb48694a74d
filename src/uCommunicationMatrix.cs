/*
 * Shows a FlexRay cluster description held by a uFibex object in three panes: a channel tree, a
 * database tree for one channel, and a property list. LoadGeneralParameter fills tvECU with one
 * node per channel, tagged with its index. Selecting a channel calls LoadChannelDatabase, which
 * rebuilds tvDatabase with the signal, signal group, PDU and frame sections, plus the ECU topology
 * of that channel. Clicking a database node uses its layer and string tag to look up the object in
 * uFibex, and one of the Show* methods fills lstGeneral. iChannelIndex is shared state: selection
 * sets it, and frame trigger lookups and node-name queries read it. LoadGeneralParameter must
 * therefore run before any channel can be picked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolvaNix
{
    /// <summary>
    /// Lookups from tree nodes back into uFibex depend on node tags. Channel nodes carry int
    /// indexes and database nodes carry string keys, so a new node kind needs a tag that matches
    /// what tvDatabase_Click expects.
    /// </summary>
    public class uCommunicationMatrix : UserControl
    {
        /// <summary>
        /// Set once in the constructor. It is the source of every tree and property row, and each
        /// string tag stored in tvDatabase is a key into one of its lists.
        /// </summary>
        private uFibex uFibex;
        /// <summary>
        /// Both fields hold the section header nodes and are replaced on every LoadChannelDatabase
        /// call. They stay null until the first channel is loaded, which is what the key handler
        /// checks.
        /// </summary>
        private uDefTreeview uDefTreeviewSignal;
        private uDefTreeview uDefTreeviewSignalGroup;
        /// <summary>
        /// -1 means no channel has been loaded yet. Channel tags start at 0, so the first selection
        /// always differs from it and triggers a build.
        /// </summary>
        private int iChannelIndex = -1;

        private IContainer components;
        private Panel pnlLeft;
        private TreeView tvECU;
        private Panel pnlCaption;
        private PictureBox picCaption;
        private Splitter splitterLeft;
        private Panel pnlProperties;
        private Splitter splitterMain;
        private TabControl tabDatabase;
        private TabPage tpDatabase;
        private TreeView tvDatabase;
        private Label lblCaption;
        private ImageList imageList;
        private TabControl tabProperties;
        private TabPage tpGeneral;
        private TabPage tpTiming;
        private ListView lstGeneral;

        /// <summary>
        /// The constructor builds no tree. The caller still has to call LoadGeneralParameter before
        /// the control shows any channel.
        /// </summary>
        public uCommunicationMatrix(uFibex AFibexObject)
        {
            InitializeComponent();
            this.uFibex = AFibexObject;

            // AddInfo puts its label in the item text, which is the first column, and its value in
            // the one subitem, which is the second column.
            this.lstGeneral.Columns.Add("Offset", 100, HorizontalAlignment.Left);
            this.lstGeneral.Columns.Add("Repitition", 180, HorizontalAlignment.Left);
        }

        /// <summary>
        /// Rebuilds only the channel list. The database tree and iChannelIndex are left as they are
        /// until a channel node is selected.
        /// </summary>
        public void LoadGeneralParameter()
        {
            TreeNode channelNode;
            int i;

            tvECU.Nodes.Clear();

            for (i = 0; i < uFibex.FFlexrayNetObject.channelList.Count; i++)
            {
                // Text is the short name, a slash, the channel name and a trailing hyphen; for
                // example, short name "Ch1" and channel name "A" give "Ch1/A-".
                channelNode = tvECU.Nodes.Add(
                    uFibex.FFlexrayNetObject.channelList[i].short_name + "/" +
                    uFibex.FFlexrayNetObject.channelList[i].flexray_channel_name + "-");

                // The tag holds the channel's index in channelList. tvECU_AfterSelect casts it
                // back to int and passes it on as the channel index for FECUListOfChannel and
                // FChannelList, so those lists must follow the same order.
                channelNode.Tag = i;
            }

            tvECU.ExpandAll();
        }

        /// <summary>
        /// Clears and rebuilds the whole database tree. The signal, signal group, PDU and frame
        /// sections come from cluster-wide lists and are the same for every channel; only the
        /// topology section uses AChnIndex. AChnIndex must be valid for both FECUListOfChannel and
        /// FChannelList.
        /// </summary>
        public void LoadChannelDatabase(int AChnIndex)
        {
            uDefTreeview udtvCluster, udtvTopology, udtvPDU, udtvFrames, udtvECU, udtrEcuTx, udtrEcuRx, udtvTx, udtvRx, udtvFrame, udtvSignal, udtvSignalGroup, udtvPduItem;
            Dictionary<string, ECU_TYPE_User> ECUs;
            String FrameReference;
            int i;

            tvDatabase.Nodes.Clear();

            // The root and the section headers are EN_IDLE and get no Tag, so clicking them stops
            // at the Tag-null check in tvDatabase_Click.
            udtvCluster = new uDefTreeview(ENODELAYER.EN_IDLE, uFibex.FClusterName);
            tvDatabase.Nodes.Add(udtvCluster);

            //////////////////////////////
            /// define signal part //////
            /////////////////////////////
            this.uDefTreeviewSignal = new uDefTreeview(ENODELAYER.EN_IDLE, "Signals (" + uFibex.uSignalList.Count.ToString() + ")");
            // Section captions carry the list size; for example, 12 signals give "Signals (12)".
            udtvCluster.Nodes.Add(this.uDefTreeviewSignal);

            foreach (String signal in uFibex.uSignalList.Keys)
            {
                udtvSignal = new uDefTreeview(ENODELAYER.EN_SIGNAL,
                    uFibex.uSignalList[signal].short_name);
                this.uDefTreeviewSignal.Nodes.Add(udtvSignal);

                udtvSignal.ImageIndex = 2;
                udtvSignal.SelectedImageIndex = udtvSignal.ImageIndex;
                // The tag is the key into uSignalList, not the display name, so tvDatabase_Click
                // can index the list with it directly.
                udtvSignal.Tag = signal;
            }

            this.uDefTreeviewSignalGroup = new uDefTreeview(ENODELAYER.EN_IDLE, "Signal Groups (" + uFibex.uSignalGroupList.Count.ToString() + ")");
            udtvCluster.Nodes.Add(this.uDefTreeviewSignalGroup);

            foreach (String signalgroup in uFibex.uSignalGroupList.Keys)
            {
                udtvSignalGroup = new uDefTreeview(ENODELAYER.EN_SIGNAL_GROUP,
                    uFibex.uSignalGroupList[signalgroup].short_name);
                this.uDefTreeviewSignalGroup.Nodes.Add(udtvSignalGroup);

                udtvSignalGroup.ImageIndex = 2;
                udtvSignalGroup.SelectedImageIndex = udtvSignalGroup.ImageIndex;
                udtvSignalGroup.Tag = signalgroup;

                // Children list the group's member signals in ordered_signals order. A reference
                // found in uSignalList shows that signal's short name, and an unknown one shows
                // the raw reference id. These children are plain untagged TreeNodes, so clicking
                // them does nothing.
                foreach (TSignalGroup.TOrderedSignal signal in uFibex.uSignalGroupList[signalgroup].ordered_signals)
                {
                    string key;

                    key = signal.signal_ref_id;

                    if (uFibex.uSignalList.ContainsKey(key))
                    {
                        var signalName = uFibex.uSignalList[key].short_name;

                        udtvSignalGroup.Nodes.Add(signalName);

                    }
                    else
                    {
                        udtvSignalGroup.Nodes.Add(key);
                    }
                }
            }

            //////////////////////////
            // define PDU part  ///////
            //////////////////////////
            udtvPDU = new uDefTreeview(ENODELAYER.EN_IDLE, "PDUs (" + uFibex.uFPDUList.Count.ToString() + ")");
            udtvCluster.Nodes.Add(udtvPDU);

            foreach (String pduKey in uFibex.uFPDUList.Keys)
            {
                // Tagged with the uFPDUList key, which the Pdu case in tvDatabase_Click uses for
                // its lookup.
                udtvPduItem = new uDefTreeview(ENODELAYER.Pdu, uFibex.uFPDUList[pduKey].short_name);
                udtvPDU.Nodes.Add(udtvPduItem);

                udtvPduItem.ImageIndex = 3;
                udtvPduItem.SelectedImageIndex = udtvPduItem.ImageIndex;
                udtvPduItem.Tag = pduKey;
            }

            ////////////////////////////////
            // define Frames part  /////////
            ////////////////////////////////
            udtvFrames = new uDefTreeview(ENODELAYER.EN_IDLE, "Frames (" + uFibex.FFrameList.Count.ToString() + ")");
            udtvCluster.Nodes.Add(udtvFrames);

            foreach (String frame in uFibex.FFrameList.Keys)
            {
                // Tagged with the FFrameList key; the frame's PDU children added below carry no
                // tag.
                udtvFrame = new uDefTreeview(ENODELAYER.EN_FRAME, uFibex.FFrameList[frame].SHORT_NAME);
                udtvFrames.Nodes.Add(udtvFrame);

                udtvFrame.ImageIndex = 4;
                udtvFrame.SelectedImageIndex = udtvFrame.ImageIndex;
                udtvFrame.Tag = frame;

                // A frame with no PDU instances still gets its node, with no children.
                if (uFibex.FFrameList[frame].PDU_INSTANCES == null)
                    continue;

                FibexXml.PDU_INSTANCES PDUs = uFibex.FFrameList[frame].PDU_INSTANCES;

                for (int j = 0; j < PDUs.PDU_INSTANCE.Count; j++)
                {
                    // Each PDU instance is resolved through its PDU_REF id into uFPDUList, and the
                    // PDU's short name becomes a child of the frame.
                    PduDefinition pdu = uFibex.uFPDUList[PDUs.PDU_INSTANCE[j].PDU_REF.ID_REF];

                    if (pdu != null)
                        udtvFrame.Nodes.Add(pdu.short_name);
                }
            }

            ////////////////////////////////
            // define topology part  ///////
            ////////////////////////////////
            udtvTopology = new uDefTreeview(ENODELAYER.EN_IDLE, "Network Topology (" + uFibex.FECUListOfChannel[AChnIndex].Count + ")");
            udtvCluster.Nodes.Add(udtvTopology);

            // Per-channel ECU map. Each ECU's connector is the one whose CHANNEL-REF is this
            // channel's ID, the same one that put the ECU into this map.
            ECUs = uFibex.FECUListOfChannel[AChnIndex];

            foreach (string ECU in ECUs.Keys)
            {
                udtvECU = new uDefTreeview(ENODELAYER.Ecu, ECUs[ECU].FECU.SHORT_NAME);

                udtvTopology.Nodes.Add(udtvECU);

                // The connector of this ECU for the current channel id; its OUTPUTS and INPUTS
                // give the Tx and Rx frame triggerings.
                flexray.CONNECTOR_TYPE connector = (flexray.CONNECTOR_TYPE)uFibex.GetConnectorOfChannel(ECUs[ECU].FECU, uFibex.FChannelList[AChnIndex].id);

                // Tx Frames
                FibexXml.OUTPUTS output;
                String reftring;

                udtvTx = new uDefTreeview(ENODELAYER.EN_IDLE, "Tx Frames");
                udtvECU.Nodes.Add(udtvTx);

                // Only output ports whose triggering reference exists in this channel's trigger
                // list get a node. The tag is that triggering key, not a frame key, so a click
                // resolves it in FFrameTriggerList.
                output = connector.OUTPUTS;

                if (output != null)
                {
                    for (i = 0; i < output.OUTPUT_PORT.Count; i++)
                    {
                        reftring = output.OUTPUT_PORT[i].FRAME_TRIGGERING_REF.ID_REF;

                        if (uFibex.FChannelList[AChnIndex].FFrameTriggerList.ContainsKey(reftring))
                        {
                            udtrEcuTx = new uDefTreeview(ENODELAYER.EcuTx, uFibex.FChannelList[AChnIndex].FFrameTriggerList[reftring].FFrame.SHORT_NAME);

                            udtvTx.Nodes.Add(udtrEcuTx);

                            udtrEcuTx.Tag = reftring;
                        }
                    }
                }

                // Rx Frames
                udtvRx = new uDefTreeview(ENODELAYER.EN_IDLE, "Rx Frames");
                udtvECU.Nodes.Add(udtvRx);

                FibexXml.INPUTS input = connector.INPUTS;

                // An ECU without inputs skips to the next ECU, leaving its already built Tx part
                // and an empty Rx Frames node.
                if (input == null)
                    continue;

                foreach (FibexXml.ECU_PORT_TYPE port in input.INPUT_PORT)
                {
                    FrameReference = port.FRAME_TRIGGERING_REF.ID_REF;

                    if (uFibex.FChannelList[AChnIndex].FFrameTriggerList.ContainsKey(FrameReference))
                    {
                        udtrEcuRx = new uDefTreeview(ENODELAYER.EcuRx, uFibex.FChannelList[AChnIndex].FFrameTriggerList[FrameReference].FFrame.SHORT_NAME);

                        udtvRx.Nodes.Add(udtrEcuRx);
                        udtrEcuRx.Tag = FrameReference;
                    }
                }
            }

            // Only the root is expanded, so each section starts collapsed with its count visible.
            udtvCluster.Expand();
        }

        private void SignalDataGridView_KeyPress(object sender, KeyEventArgs e)
        {
            int i;
            i = 0;

            if (null == this.uDefTreeviewSignal)
                return;

            if (e.KeyCode == Keys.Return)
                while (i < this.uDefTreeviewSignal.Nodes.Count)
                {

                    i++;

                }
        }

        /// <summary>
        /// GetNodeAt returns null over empty space, which clears the selection so the following
        /// click returns at its null check.
        /// </summary>
        private void tvDatabase_MouseDown(object sender, MouseEventArgs e)
        {
            if (sender is TreeView)
            {
                // Pressing the mouse selects the node under the cursor before the click is handled.
                tvDatabase.SelectedNode = tvDatabase.GetNodeAt(e.X, e.Y);
            }
        }

        /// <summary>
        /// Reacts to a channel selection. Reselecting the loaded channel does not rebuild, so
        /// expanded nodes in the database tree stay as they are.
        /// </summary>
        private void tvECU_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode TNode;

            TNode = tvECU.SelectedNode;

            if (null==TNode)
            {
                return;
            }
            if ((int) TNode.Tag < 0)
            {
                return;
            }

            if (iChannelIndex == (int) TNode.Tag)
                return;

            // Stored before the build, so later clicks on Tx/Rx nodes and the transmitter and
            // receiver lookups use this same channel.
            iChannelIndex = (int) TNode.Tag;

            LoadChannelDatabase(iChannelIndex);
        }

        /// <summary>
        /// Tells tvDatabase_Click what a database node stands for. EN_IDLE marks headers and the
        /// Tx/Rx grouping nodes, which have no tag.
        /// </summary>
        public enum ENODELAYER
        {
            EN_IDLE,
            Ecu,
            EcuTx,
            EcuRx,
            EN_FRAME,
            Pdu,
            EN_SIGNAL,
            EN_SIGNAL_GROUP
        }

        /// <summary>
        /// A TreeNode that also carries its layer, so the click handler can choose a lookup without
        /// parsing the node text.
        /// </summary>
        public class uDefTreeview : TreeNode
        {
            public ENODELAYER FNodeLayer;

            public uDefTreeview(ENODELAYER ANodeLayer, String AName)
            {
                this.FNodeLayer = ANodeLayer;
                this.Text = AName;
            }
        }

        /// <summary>
        /// Turns a clicked database node into property rows. Untagged nodes are filtered out first.
        /// Every tagged node was built in LoadChannelDatabase as a uDefTreeview with a string tag,
        /// which the casts below depend on.
        /// </summary>
        private void tvDatabase_Click(object sender, EventArgs e)
        {
            string key;
            uDefTreeview tNode;
            FibexXml.FRAME_TYPE frame;
            PduDefinition tPDU;
            TSignal tSignal;
            TSignalGroup tSignalGroup;
            FRAME_TRIGGER_TYPE futFrame_trigger;

            if (this.tvDatabase.SelectedNode == null)
            {
                return;
            }

            if (this.tvDatabase.SelectedNode.Tag == null)
            {
                return;
            }

            tNode = (uDefTreeview) this.tvDatabase.SelectedNode;

            key = (String)tNode.Tag;

            switch (tNode.FNodeLayer)
            {
                // Ecu nodes carry no tag and already return at the Tag check, so this case is
                // never reached with data.
                case ENODELAYER.Ecu:
                    break;

                case ENODELAYER.EcuTx:
                case ENODELAYER.EcuRx:
                    // Uses iChannelIndex, the channel that built the tree, so the tag is looked up
                    // in the same trigger list it came from.
                    futFrame_trigger = uFibex.FChannelList[iChannelIndex].FFrameTriggerList[key];
                    ShowFrameTriggerInformation(futFrame_trigger);
                    break;

                case ENODELAYER.EN_FRAME:
                    frame = uFibex.FFrameList[key];
                    ShowFrameInformation(frame);
                    break;

                case ENODELAYER.Pdu:
                    tPDU = uFibex.uFPDUList[key];
                    ShowPDUInformation(tPDU);
                    break;

                case ENODELAYER.EN_SIGNAL:
                    tSignal = uFibex.uSignalList[key];
                    ShowSignalInformation(tSignal);
                    break;

                case ENODELAYER.EN_SIGNAL_GROUP:
                    tSignalGroup = uFibex.uSignalGroupList[key];
                    ShowSignalGroupInformation(tSignalGroup);
                    break;

            }
        }

        /// <summary>
        /// BeginUpdate and EndUpdate bracket the rebuild so the list redraws once. Clear makes the
        /// panel show only the clicked object.
        /// </summary>
        private void ShowFrameInformation(FibexXml.FRAME_TYPE ARefences)
        {
            lstGeneral.BeginUpdate();

            lstGeneral.Items.Clear();

            AddInfo("Short Name", ARefences.SHORT_NAME);
            AddInfo("Byte Length", ARefences.BYTE_LENGTH.ToString());
            AddInfo("Frame Type", ARefences.FRAME_TYPEA.ToString());

            lstGeneral.EndUpdate();
        }

        void ShowPDUInformation(PduDefinition ARefences)
        {
            lstGeneral.BeginUpdate();
            lstGeneral.Items.Clear();

            AddInfo("Short Name", ARefences.short_name);
            AddInfo("Byte Length", ARefences.byte_length.ToString());
            AddInfo("PDU Type", ARefences.pdu_type.ToString());

            lstGeneral.EndUpdate();
        }

        /// <summary>
        /// Joins the names with a newline after each; for example, ["A","B"] gives "A\nB\n", and an
        /// empty list gives "".
        /// </summary>
        private string ShowAssociatedNodesInformation(List<string> AList)
        {
            var sRestult = "";

            for (var i = 0; i < AList.Count; i++)
            {
                sRestult = sRestult + AList[i] + "\n";
            }

            return sRestult;
        }

        /// <summary>
        /// Writes three rows per FrameTimes entry, labelled with the entry index; the first entry
        /// gives "Offset [0", "Basecycle[0" and "Repetition [0". Transmitter and receiver names are
        /// then fetched for iChannelIndex and joined into one value each.
        /// </summary>
        private void ShowFrameTriggerInformation(FRAME_TRIGGER_TYPE AFrameTrigger)
        {
            int i;

            lstGeneral.BeginUpdate();

            lstGeneral.Items.Clear();

            AddInfo("Short Name", AFrameTrigger.FFrame.SHORT_NAME);

            for (i = 0; i < AFrameTrigger.FrameTimes.Count; i++)
            {
                AddInfo("Offset [" + i.ToString(), AFrameTrigger.FrameTimes[i].slot.ToString());
                AddInfo("Basecycle[" + i.ToString(), AFrameTrigger.FrameTimes[i].basecycle.ToString());
                AddInfo("Repetition [" + i.ToString(), AFrameTrigger.FrameTimes[i].repetition_cycle.ToString());
            }

            AddInfo("Transmitter Nodes", ShowAssociatedNodesInformation(uFibex.GetTransmitterNodesName(iChannelIndex, AFrameTrigger)));
            AddInfo("Receiver Nodes", ShowAssociatedNodesInformation(uFibex.GetReceiverNodesName(iChannelIndex, AFrameTrigger)));

            lstGeneral.EndUpdate();
        }

        private void ShowSignalGroupInformation(TSignalGroup gropus)
        {
            lstGeneral.BeginUpdate();

            lstGeneral.Items.Clear();

            AddInfo("Short Name", gropus.short_name);
            AddInfo("Bit Length", gropus.bit_length.ToString());

            lstGeneral.EndUpdate();
        }

        /// <summary>
        /// Method and Attributes rows appear only when signaltype is non-null. compu_category picks
        /// the extra rows: IDENTICAL shows the limits and "1"; LINEAR shows the limits and factor,
        /// offset and denominator; TEXTTABLE shows one Value/Text pair per entry. Any other
        /// category adds none, and the comparison is exact and case-sensitive.
        /// </summary>
        void ShowSignalInformation(TSignal ARefernce)
        {
            string ss;
            int i;

            lstGeneral.BeginUpdate();

            lstGeneral.Items.Clear();

            AddInfo("Short Name", ARefernce.short_name);

            if (ARefernce.signaltype != null)
            {
                AddInfo("Signal Type", ARefernce.signaltype.ToString());

                if (ARefernce.method != null)
                {
                    AddInfo("Method", ARefernce.method.ToString());
                }

                if (ARefernce.attributes != null)
                {
                    AddInfo("Attributes", ARefernce.attributes);
                }
            }

            AddInfo("Bit Length", ARefernce.bit_length.ToString());
            AddInfo("Coded Type", ARefernce.coded_type.ToString());
            AddInfo("Encoding", ARefernce.encoding.ToString());
            AddInfo("Category", ARefernce.category.ToString());
            AddInfo("Compu Category", ARefernce.compu_category.ToString());

            ss = ARefernce.compu_category;

            if (ss == "IDENTICAL")
            {
                AddInfo("Lower Limit", ARefernce.lowerlimit.ToString());
                AddInfo("Upper Limit", ARefernce.upperlimit.ToString());
                AddInfo("COMPU-METHOD", "1");
            }
            else if (ss == "LINEAR")
            {
                AddInfo("Lower Limit", ARefernce.lowerlimit.ToString());
                AddInfo("Upper Limit", ARefernce.upperlimit.ToString());

                AddInfo("COMPU-METHOD", "Factor = " + ARefernce.factor.ToString() + " Offset = " + ARefernce.offset.ToString() + " Denominator = " + ARefernce.denominator.ToString());
            }
            else if (ss == "TEXTTABLE")
            {
                for (i = 0; i < ARefernce.texttable.Count; i++)
                {
                    AddInfo("Value", ARefernce.texttable[i].value_lower.ToString());
                    AddInfo("Text", ARefernce.texttable[i].textvalue);
                }
            }

            AddInfo("Unit", ARefernce.unit);
            AddInfo("Default Value", ARefernce.defaultvalue);

            lstGeneral.EndUpdate();
        }

        /// <summary>
        /// Every row uses image 3 from imageList. Callers wrap their calls in BeginUpdate/EndUpdate
        /// so a batch of rows redraws once.
        /// </summary>
        private void AddInfo(string AInfo, string AText)
        {
            ListViewItem AListViewItem;

            AListViewItem = new ListViewItem();
            AListViewItem.ImageIndex = 3;
            AListViewItem.Text = AInfo;
            AListViewItem.SubItems.Add(AText);

            lstGeneral.Items.Add(AListViewItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlLeft docks left, with the channel caption on top, tvECU filling the middle, and the
        /// properties tabs docked at the bottom below splitterLeft. splitterMain and the database
        /// tab fill the rest of the control. It also wires tvECU AfterSelect plus tvDatabase Click
        /// and MouseDown, and loads the 13-image list whose indexes 2, 3 and 4 the tree nodes use.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uCommunicationMatrix));
            this.pnlLeft = new Panel();
            this.tvECU = new TreeView();
            this.imageList = new ImageList(this.components);
            this.pnlCaption = new Panel();
            this.lblCaption = new Label();
            this.picCaption = new PictureBox();
            this.splitterLeft = new Splitter();
            this.pnlProperties = new Panel();
            this.tabProperties = new TabControl();
            this.tpGeneral = new TabPage();
            this.lstGeneral = new ListView();
            this.tpTiming = new TabPage();
            this.splitterMain = new Splitter();
            this.tabDatabase = new TabControl();
            this.tpDatabase = new TabPage();
            this.tvDatabase = new TreeView();
            this.pnlLeft.SuspendLayout();
            this.pnlCaption.SuspendLayout();
            ((ISupportInitialize)(this.picCaption)).BeginInit();
            this.pnlProperties.SuspendLayout();
            this.tabProperties.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tabDatabase.SuspendLayout();
            this.tpDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.tvECU);
            this.pnlLeft.Controls.Add(this.pnlCaption);
            this.pnlLeft.Controls.Add(this.splitterLeft);
            this.pnlLeft.Controls.Add(this.pnlProperties);
            this.pnlLeft.Dock = DockStyle.Left;
            this.pnlLeft.Location = new Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new Size(277, 552);
            this.pnlLeft.TabIndex = 0;
            // 
            // tvECU
            // 
            this.tvECU.Dock = DockStyle.Fill;
            this.tvECU.ImageIndex = 0;
            this.tvECU.ImageList = this.imageList;
            this.tvECU.Location = new Point(0, 27);
            this.tvECU.Name = "tvECU";
            this.tvECU.SelectedImageIndex = 0;
            this.tvECU.Size = new Size(277, 134);
            this.tvECU.TabIndex = 4;
            this.tvECU.AfterSelect += new TreeViewEventHandler(this.tvECU_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = Color.Transparent;
            this.imageList.Images.SetKeyName(0, "image0.png");
            this.imageList.Images.SetKeyName(1, "image1.png");
            this.imageList.Images.SetKeyName(2, "image2.png");
            this.imageList.Images.SetKeyName(3, "image3.png");
            this.imageList.Images.SetKeyName(4, "image4.png");
            this.imageList.Images.SetKeyName(5, "image5.png");
            this.imageList.Images.SetKeyName(6, "image6.png");
            this.imageList.Images.SetKeyName(7, "image7.png");
            this.imageList.Images.SetKeyName(8, "image8.png");
            this.imageList.Images.SetKeyName(9, "image9.png");
            this.imageList.Images.SetKeyName(10, "image10.png");
            this.imageList.Images.SetKeyName(11, "image11.png");
            this.imageList.Images.SetKeyName(12, "image12.png");
            // 
            // pnlCaption
            // 
            this.pnlCaption.Controls.Add(this.lblCaption);
            this.pnlCaption.Controls.Add(this.picCaption);
            this.pnlCaption.Dock = DockStyle.Top;
            this.pnlCaption.Location = new Point(0, 0);
            this.pnlCaption.Name = "pnlCaption";
            this.pnlCaption.Size = new Size(277, 27);
            this.pnlCaption.TabIndex = 3;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new Point(25, 5);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(113, 12);
            this.lblCaption.TabIndex = 1;
            this.lblCaption.Text = "Channels";
            // 
            // picCaption
            // 
            this.picCaption.Image = ((Image)(resources.GetObject("picCaption.Image")));
            this.picCaption.Location = new Point(3, 5);
            this.picCaption.Name = "picCaption";
            this.picCaption.Size = new Size(16, 16);
            this.picCaption.TabIndex = 0;
            this.picCaption.TabStop = false;
            // 
            // splitterLeft
            // 
            this.splitterLeft.Dock = DockStyle.Bottom;
            this.splitterLeft.Location = new Point(0, 161);
            this.splitterLeft.Name = "splitterLeft";
            this.splitterLeft.Size = new Size(277, 3);
            this.splitterLeft.TabIndex = 1;
            this.splitterLeft.TabStop = false;
            // 
            // pnlProperties
            // 
            this.pnlProperties.Controls.Add(this.tabProperties);
            this.pnlProperties.Dock = DockStyle.Bottom;
            this.pnlProperties.Location = new Point(0, 164);
            this.pnlProperties.Name = "pnlProperties";
            this.pnlProperties.Size = new Size(277, 388);
            this.pnlProperties.TabIndex = 0;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.tpGeneral);
            this.tabProperties.Controls.Add(this.tpTiming);
            this.tabProperties.Dock = DockStyle.Fill;
            this.tabProperties.Location = new Point(0, 0);
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.SelectedIndex = 0;
            this.tabProperties.Size = new Size(277, 388);
            this.tabProperties.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.lstGeneral);
            this.tpGeneral.Location = new Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new Padding(3);
            this.tpGeneral.Size = new Size(269, 362);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "Repitition";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // lstGeneral
            // 
            this.lstGeneral.Dock = DockStyle.Fill;
            this.lstGeneral.HideSelection = false;
            this.lstGeneral.Location = new Point(3, 3);
            this.lstGeneral.Name = "lstGeneral";
            this.lstGeneral.Size = new Size(263, 356);
            this.lstGeneral.TabIndex = 0;
            this.lstGeneral.UseCompatibleStateImageBehavior = false;
            this.lstGeneral.View = View.Details;
            // 
            // tpTiming
            // 
            this.tpTiming.Location = new Point(4, 22);
            this.tpTiming.Name = "tpTiming";
            this.tpTiming.Padding = new Padding(3);
            this.tpTiming.Size = new Size(269, 362);
            this.tpTiming.TabIndex = 1;
            this.tpTiming.Text = "Timing";
            this.tpTiming.UseVisualStyleBackColor = true;
            // 
            // splitterMain
            // 
            this.splitterMain.Location = new Point(277, 0);
            this.splitterMain.Name = "splitterMain";
            this.splitterMain.Size = new Size(3, 552);
            this.splitterMain.TabIndex = 1;
            this.splitterMain.TabStop = false;
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.tpDatabase);
            this.tabDatabase.Dock = DockStyle.Fill;
            this.tabDatabase.Location = new Point(280, 0);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.SelectedIndex = 0;
            this.tabDatabase.Size = new Size(799, 552);
            this.tabDatabase.TabIndex = 3;
            // 
            // tpDatabase
            // 
            this.tpDatabase.Controls.Add(this.tvDatabase);
            this.tpDatabase.Location = new Point(4, 22);
            this.tpDatabase.Name = "tpDatabase";
            this.tpDatabase.Padding = new Padding(3);
            this.tpDatabase.Size = new Size(791, 526);
            this.tpDatabase.TabIndex = 0;
            this.tpDatabase.Text = "Database";
            this.tpDatabase.UseVisualStyleBackColor = true;
            // 
            // tvDatabase
            // 
            this.tvDatabase.Dock = DockStyle.Fill;
            this.tvDatabase.ImageIndex = 0;
            this.tvDatabase.ImageList = this.imageList;
            this.tvDatabase.Location = new Point(3, 3);
            this.tvDatabase.Name = "tvDatabase";
            this.tvDatabase.SelectedImageIndex = 0;
            this.tvDatabase.Size = new Size(785, 520);
            this.tvDatabase.TabIndex = 3;
            this.tvDatabase.Click += new EventHandler(this.tvDatabase_Click);
            this.tvDatabase.MouseDown += new MouseEventHandler(this.tvDatabase_MouseDown);
            // 
            // uCommunicationMatrix
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabDatabase);
            this.Controls.Add(this.splitterMain);
            this.Controls.Add(this.pnlLeft);
            this.Name = "uCommunicationMatrix";
            this.Size = new Size(1079, 552);
            this.pnlLeft.ResumeLayout(false);
            this.pnlCaption.ResumeLayout(false);
            this.pnlCaption.PerformLayout();
            ((ISupportInitialize)(this.picCaption)).EndInit();
            this.pnlProperties.ResumeLayout(false);
            this.tabProperties.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tabDatabase.ResumeLayout(false);
            this.tpDatabase.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
