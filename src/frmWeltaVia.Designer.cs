namespace SolvaNix
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class frmWeltaVia
    {
        private System.ComponentModel.IContainer components = null;

        #region Protected

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            { components.Dispose(); }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer generated code

        private void InitializeComponent()
        {
            if (!StringResources.YBNDjaTKet8iWewx8p.zX0k7XspNv(8))
                return;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWeltaVia));
            this.toolStripFibex = new System.Windows.Forms.ToolStrip();
            this.toolOpenFile = new System.Windows.Forms.ToolStripButton();
            this.toolPackage = new System.Windows.Forms.ToolStripButton();
            this.toolBuild = new System.Windows.Forms.ToolStripButton();
            this.toolChip = new System.Windows.Forms.ToolStripButton();
            this.toolSave = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolGenral = new System.Windows.Forms.ToolStripButton();
            this.menuStripFibex = new System.Windows.Forms.MenuStrip();
            this.fibexFileMS = new System.Windows.Forms.ToolStripMenuItem();
            this.fibexFile = new System.Windows.Forms.ToolStripMenuItem();
            this.showgroup = new System.Windows.Forms.ToolStripMenuItem();
            this.showDataMatrix = new System.Windows.Forms.ToolStripMenuItem();
            this.showdinDriver = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateLDFile = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSet = new System.Windows.Forms.ToolStripMenuItem();
            this.GenericParameterEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.EComGenini = new System.Windows.Forms.ToolStripMenuItem();
            this.miTopoEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.miFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabGroud = new System.Windows.Forms.GroupBox();
            this.toolStripFibex.SuspendLayout();
            this.menuStripFibex.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripFibex
            // 
            this.toolStripFibex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBuild,
            this.toolPackage,
            this.toolGenral,
            this.toolSeparator2,
            this.toolChip,
            this.toolSave,
            this.toolSeparator1,
            this.toolOpenFile});
            this.toolStripFibex.Location = new System.Drawing.Point(0, 25);
            this.toolStripFibex.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(364);
            this.toolStripFibex.Size = new System.Drawing.Size(1170, 25);
            this.toolStripFibex.TabIndex = 0;
            this.toolStripFibex.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(364);
            // 
            // toolOpenFile
            // 
            this.toolOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolOpenFile.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(864))));
            this.toolOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolOpenFile.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(912);
            this.toolOpenFile.Size = new System.Drawing.Size(23, 22);
            this.toolOpenFile.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(912);
            this.toolOpenFile.Visible = false;
            this.toolOpenFile.Click += new System.EventHandler(this.toolOpenFile_Click);
            // 
            // toolPackage
            // 
            this.toolPackage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPackage.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(472))));
            this.toolPackage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPackage.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(502);
            this.toolPackage.Size = new System.Drawing.Size(23, 22);
            this.toolPackage.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(520);
            this.toolPackage.Click += new System.EventHandler(this.toolPackage_Click);
            // 
            // toolBuild
            // 
            this.toolBuild.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBuild.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(388))));
            this.toolBuild.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBuild.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(418);
            this.toolBuild.Size = new System.Drawing.Size(23, 22);
            this.toolBuild.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(436);
            this.toolBuild.Click += new System.EventHandler(this.LoadCAPLFile);
            // 
            // toolChip
            // 
            this.toolChip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolChip.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(654))));
            this.toolChip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolChip.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(702);
            this.toolChip.Size = new System.Drawing.Size(23, 22);
            this.toolChip.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(702);
            this.toolChip.Click += new System.EventHandler(this.tabGroud_Control);
            // 
            // toolSave
            // 
            this.toolSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolSave.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(738))));
            this.toolSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolSave.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(786);
            this.toolSave.Size = new System.Drawing.Size(23, 22);
            this.toolSave.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(786);
            this.toolSave.Click += new System.EventHandler(this.LoadCommunicationMatrix);
            // 
            // toolSeparator1
            // 
            this.toolSeparator1.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(822);
            this.toolSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolSeparator2
            // 
            this.toolSeparator2.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(612);
            this.toolSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolGenral
            // 
            this.toolGenral.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolGenral.Image = ((System.Drawing.Image)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(556))));
            this.toolGenral.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolGenral.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(590);
            this.toolGenral.Size = new System.Drawing.Size(23, 22);
            this.toolGenral.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(436);
            // 
            // menuStripFibex
            // 
            this.menuStripFibex.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fibexFileMS,
            this.toolSet,
            this.toolHelp,
            this.toolAbout});
            this.menuStripFibex.Location = new System.Drawing.Point(0, 0);
            this.menuStripFibex.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(948);
            this.menuStripFibex.Size = new System.Drawing.Size(1170, 25);
            this.menuStripFibex.TabIndex = 1;
            this.menuStripFibex.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(948);
            // 
            // fibexFileMS
            // 
            this.fibexFileMS.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(972);
            this.fibexFileMS.Size = new System.Drawing.Size(39, 21);
            this.fibexFileMS.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1018);
            this.fibexFileMS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fibexFile,
            this.showgroup,
            this.showDataMatrix,
            this.showdinDriver,
            this.CreateLDFile,
            this.exitMenuItem});
            // 
            // fibexFile
            // 
            this.fibexFile.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1030);
            this.fibexFile.Size = new System.Drawing.Size(151, 22);
            this.fibexFile.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1076);
            // 
            // showgroup
            // 
            this.showgroup.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1086);
            this.showgroup.Size = new System.Drawing.Size(151, 22);
            this.showgroup.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1132);
            this.showgroup.Click += new System.EventHandler(this.LoadCAPLFile);
            // 
            // showDataMatrix
            // 
            this.showDataMatrix.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1144);
            this.showDataMatrix.Size = new System.Drawing.Size(151, 22);
            this.showDataMatrix.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1192);
            // 
            // showdinDriver
            // 
            this.showdinDriver.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1206);
            this.showdinDriver.Size = new System.Drawing.Size(151, 22);
            this.showdinDriver.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1252);
            this.showdinDriver.Click += new System.EventHandler(this.ConverFibex);
            // 
            // CreateLDFile
            // 
            this.CreateLDFile.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1264);
            this.CreateLDFile.Size = new System.Drawing.Size(151, 22);
            this.CreateLDFile.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1314);
            this.CreateLDFile.Click += new System.EventHandler(this.miProperty_Click);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1332);
            this.exitMenuItem.Size = new System.Drawing.Size(151, 22);
            this.exitMenuItem.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1392);
            this.exitMenuItem.Click += new System.EventHandler(this.miExit_Click);
            // 
            // toolSet
            // 
            this.toolSet.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1420);
            this.toolSet.Size = new System.Drawing.Size(47, 21);
            this.toolSet.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1466);
            this.toolSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GenericParameterEdit,
            this.EComGenini,
            this.miTopoEditor,
            this.miFilter});
            // 
            // GenericParameterEdit
            // 
            this.GenericParameterEdit.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1478);
            this.GenericParameterEdit.Size = new System.Drawing.Size(207, 22);
            this.GenericParameterEdit.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1522);
            // 
            // EComGenini
            // 
            this.EComGenini.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1566);
            this.EComGenini.Size = new System.Drawing.Size(207, 22);
            this.EComGenini.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1612);
            // 
            // miTopoEditor
            // 
            this.miTopoEditor.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1628);
            this.miTopoEditor.Size = new System.Drawing.Size(207, 22);
            this.miTopoEditor.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1680);
            // 
            // miFilter
            // 
            this.miFilter.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1698);
            this.miFilter.Size = new System.Drawing.Size(207, 22);
            this.miFilter.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1754);
            // 
            // toolHelp
            // 
            this.toolHelp.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1776);
            this.toolHelp.Size = new System.Drawing.Size(42, 21);
            this.toolHelp.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1822);
            // 
            // toolAbout
            // 
            this.toolAbout.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1834);
            this.toolAbout.Size = new System.Drawing.Size(47, 21);
            this.toolAbout.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1880);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1892);
            this.openFileDialog.FileName = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1906);
            this.openFileDialog.Filter = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1932);
            // 
            // tabGroud
            // 
            this.tabGroud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGroud.Location = new System.Drawing.Point(0, 50);
            this.tabGroud.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1966);
            this.tabGroud.Size = new System.Drawing.Size(1170, 574);
            this.tabGroud.TabIndex = 3;
            this.tabGroud.TabStop = false;
            // 
            // frmWeltaVia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 624);
            this.Controls.Add(this.tabGroud);
            this.Controls.Add(this.toolStripFibex);
            this.Controls.Add(this.menuStripFibex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(1984))));
            this.MainMenuStrip = this.menuStripFibex;
            this.Name = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(2008);
            this.Text = StringResources.YBNDjaTKet8iWewx8p.VIKk8158ac(2048);
            this.Load += new System.EventHandler(this.LoadFile);
            this.toolStripFibex.ResumeLayout(false);
            this.toolStripFibex.PerformLayout();
            this.menuStripFibex.ResumeLayout(false);
            this.menuStripFibex.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStripFibex;
        private System.Windows.Forms.MenuStrip menuStripFibex;
        private System.Windows.Forms.ToolStripMenuItem fibexFileMS;
        private System.Windows.Forms.ToolStripMenuItem fibexFile;
        private System.Windows.Forms.ToolStripMenuItem showgroup;
        private System.Windows.Forms.ToolStripMenuItem showDataMatrix;
        private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolSet;
        private System.Windows.Forms.ToolStripMenuItem toolHelp;
        private System.Windows.Forms.ToolStripMenuItem toolAbout;
        private System.Windows.Forms.ToolStripButton toolChip;
        private System.Windows.Forms.ToolStripButton toolBuild;
        private System.Windows.Forms.ToolStripButton toolPackage;
        private System.Windows.Forms.ToolStripMenuItem showdinDriver;
        private System.Windows.Forms.ToolStripMenuItem GenericParameterEdit;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripMenuItem EComGenini;
        private System.Windows.Forms.GroupBox tabGroud;
        private System.Windows.Forms.ToolStripButton toolOpenFile;
        private System.Windows.Forms.ToolStripButton toolSave;
        private System.Windows.Forms.ToolStripSeparator toolSeparator1;
        private System.Windows.Forms.ToolStripButton toolGenral;
        private System.Windows.Forms.ToolStripSeparator toolSeparator2;
        private System.Windows.Forms.ToolStripMenuItem miTopoEditor;
        private System.Windows.Forms.ToolStripMenuItem CreateLDFile;
        private System.Windows.Forms.ToolStripMenuItem miFilter;
    }
}
