/*
 * Runs the main window, which loads a file into a model and shows it in a view placed in the group
 * box. A file arrives either when the form loads, from the startup path, or through the open
 * dialog. In the dialog case, an attribute on the file's root element decides whether the file is
 * loaded here or handed to an external generator process. Loading sets three shared fields: the
 * parsed object, the wrapped document and the current file name. The view and export handlers read
 * those fields and do nothing while they are still null.
 */
namespace SolvaNix
{
    using fx;
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;
    using Newtonsoft.Json;
    using Bootstrap;

    public partial class frmWeltaVia : Form
    {
        #region Constructor

        /// <summary>
        /// The two setup calls run before InitializeComponent, so none of the form's controls exist
        /// yet while they run.
        /// </summary>
        public frmWeltaVia()
        {
            Bootstrap2.WarmUp();
            strCurrentFileName = "";
            GUMMmFCXicm4h3o9kY(this);
            InitializeComponent();
        }

        #endregion

        #region Method

        #region Private

        private void LoadFile(object sender, EventArgs e)
        {
            // A missing startup file leaves the form empty, and no error is shown.
            if (!File.Exists(utilGlobal.StartupFibexFilePath))
                return;

            strCurrentFileName = utilGlobal.StartupFibexFilePath;

            // LoadFibexFile fills objFibex through the ref parameter and returns the wrapped
            // document; the views need both, since they test objFibex but one of them is built
            // from fibexDocument.
            fibexDocument = fibexFactory.LoadFibexFile(utilGlobal.StartupFibexFilePath, ref objFibex);

            this.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(0) + strCurrentFileName;

            // The sender and event arguments are passed as null; the handler does not read them.
            LoadCommunicationMatrix(null, null);
        }

        private void tabGroud_Control(Object sender, EventArgs e)
        {
            if (objFibex != null)
            {
                // Clearing first keeps only one view in the group box; Controls.Clear removes the
                // old view but does not dispose it.
                tabGroud.Controls.Clear();

                // This view is built from the parsed object, while the matrix view takes the
                // wrapped document.
                uParameter parameterUC = new uParameter(objFibex);
                parameterUC.LoadGeneralParameter();
                parameterUC.Parent = tabGroud;
                parameterUC.Dock = DockStyle.Fill;
                parameterUC.Show();
            }
        }

        /// <summary>
        /// The plugin number picks the external generator. The file path is passed as the start of
        /// the argument string, and this application exits afterwards so the generator takes over. A
        /// missing generator is reported, not started.
        /// </summary>
        private void CreateLinDriver(int intPluginNumber, string File)
        {
            // When this check fails, nothing is started and the application keeps running.
            if (!StringResources.YBNDjaTKet8iWewx8p.zX0k7XspNv(0))
                return;

            Process process = new Process();
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.CreateNoWindow = false;
            // For example, plugin 3 with its generator present sets FileName, so the empty check
            // below passes and the process starts; any number other than 2 or 3 leaves FileName
            // empty and only shows the message.
            if (intPluginNumber == 2)
            {
                if (System.IO.File.Exists(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(16)))
                    process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory +
                        StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(70);
                Application.Exit();
            }
            else if (intPluginNumber == 3)
            {
                if (System.IO.File.Exists(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(122)))
                    process.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory +
                        StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(168);
            }
            if (string.IsNullOrEmpty(process.StartInfo.FileName))
            {
                MessageBox.Show("The generator for this file is missing.");
                return;
            }
            process.StartInfo.Arguments = File + StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(212);
            process.Start();
            // Close releases this Process object's resources; it neither waits for nor stops the
            // started generator.
            process.Close();
            Application.Exit();
        }

        private void LoadCAPLFile(object sender, EventArgs e)
        {
            if (!StringResources.YBNDjaTKet8iWewx8p.zX0k7XspNv(4))
                return;

            // 2 is the default, so a file with no root element stays in this tool.
            int selectPluginNumber = 2;
            if (openFileDialog.ShowDialog() != DialogResult.OK)
                return;

            XmlDocument xmldoc = new XmlDocument();
            {
                // With no resolver set, the load does not fetch external DTDs or entities.
                xmldoc.XmlResolver = null;
                // A malformed file throws here, and nothing in this method catches the exception.
                xmldoc.Load(openFileDialog.FileName);
                XmlNode xmlnode = xmldoc.DocumentElement;
                {
                    if (xmlnode != null)
                    {
                        // Two root attribute values are loaded in this tool; any other value, or
                        // none, goes to plugin 3 and the external generator.
                        if (xmlnode.Attributes[StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(256)]?.Value == StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(274))
                        {
                            selectPluginNumber = 2;
                        }
                        else if (xmlnode.Attributes[StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(256)]?.Value == StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(290))
                        {
                            selectPluginNumber = 2;
                        }
                        else
                        {
                            selectPluginNumber = 3;
                        }
                    }
                }
            }

            // The hand-off returns early, so the current file name, the model and the window title
            // keep their previous values.
            if (selectPluginNumber == 3)
            {
                CreateLinDriver(selectPluginNumber, openFileDialog.FileName);
                return;
            }

            // These steps are the same as in LoadFile, so a dialog load ends in the same state as
            // a startup load.
            strCurrentFileName = openFileDialog.FileName;
            fibexDocument = fibexFactory.LoadFibexFile(openFileDialog.FileName, ref objFibex);
            this.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(0) + strCurrentFileName;
            LoadCommunicationMatrix(null, null);
        }

        private void LoadCommunicationMatrix(object sender, EventArgs e)
        {
            // The test is on objFibex while the view uses fibexDocument; the same load call sets
            // both.
            if (objFibex != null)
            {
                tabGroud.Controls.Clear();

                uCommunicationMatrix communicationMatrixUC = new uCommunicationMatrix(fibexDocument);
                communicationMatrixUC.LoadGeneralParameter();
                communicationMatrixUC.Parent = tabGroud;
                communicationMatrixUC.Dock = DockStyle.Fill;
                communicationMatrixUC.Show();
            }
        }

        private void toolOpenFile_Click(object sender, EventArgs e)
        {
            // Nothing to write before a file is loaded.
            if (fibexDocument == null)
                return;

            string packageTxt = fibexDocument.FFlexrayNetObject.ToJson(false);
            // The output name keeps the loaded file's base name; for example, a file named bus.xml
            // puts bus between the two resource strings.
            string jsonPath = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(304) + System.IO.Path.GetFileNameWithoutExtension(strCurrentFileName) + StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(350);
            if (!File.Exists(jsonPath))
                File.Create(jsonPath).Close();
            // WriteAllText replaces any earlier content of the file.
            File.WriteAllText(jsonPath, packageTxt);
        }

        private void toolPackage_Click(object sender, EventArgs e)
        {
            // The package button writes the same JSON as the open-file button.
            toolOpenFile_Click(sender, e);
        }

        private void ConverFibex(object sender, EventArgs e)
        {
        }

        private void miExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void miProperty_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #endregion

        #region Fileds

        /// <summary>
        /// These three fields are set together by each load and hold the loaded file for every view
        /// and export handler.
        /// </summary>
        private FibexXml.FIBEX objFibex;
        private string strCurrentFileName;
        private uFibex fibexDocument;

        #endregion
    }
}
