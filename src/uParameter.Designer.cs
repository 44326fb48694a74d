namespace SolvaNix
{
    partial class uParameter
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ListView lvParameter;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TreeView tvFibex;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblParameterHead;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uParameter));
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lvParameter = new System.Windows.Forms.ListView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tvFibex = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblParameterHead = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox4).BeginInit();
            this.SuspendLayout();
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(300, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 611);
            this.splitter3.TabIndex = 1;
            this.splitter3.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(303, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(948, 196);
            this.panel2.TabIndex = 2;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(303, 196);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(948, 3);
            this.splitter2.TabIndex = 3;
            this.splitter2.TabStop = false;
            // 
            // lvParameter
            // 
            this.lvParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvParameter.HideSelection = false;
            this.lvParameter.Location = new System.Drawing.Point(303, 199);
            this.lvParameter.Name = "lvParameter";
            this.lvParameter.Size = new System.Drawing.Size(948, 412);
            this.lvParameter.TabIndex = 5;
            this.lvParameter.UseCompatibleStateImageBehavior = false;
            this.lvParameter.View = System.Windows.Forms.View.Details;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tvFibex);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 611);
            this.panel4.TabIndex = 8;
            // 
            // tvFibex
            // 
            this.tvFibex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvFibex.ImageIndex = 0;
            this.tvFibex.ImageList = this.imageList1;
            this.tvFibex.Location = new System.Drawing.Point(0, 28);
            this.tvFibex.Name = "tvFibex";
            this.tvFibex.SelectedImageIndex = 0;
            this.tvFibex.Size = new System.Drawing.Size(300, 583);
            this.tvFibex.TabIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "TreeView-ECU.png");
            this.imageList1.Images.SetKeyName(1, "TreeView-Parameter.png");
            this.imageList1.Images.SetKeyName(2, "TreeView-DTC.png");
            this.imageList1.Images.SetKeyName(3, "parameter_unselected.png");
            this.imageList1.Images.SetKeyName(4, "TreeView-ECU.png");
            this.imageList1.Images.SetKeyName(5, "TreeView-Parameter.png");
            this.imageList1.Images.SetKeyName(6, "TreeView-ECU.png");
            this.imageList1.Images.SetKeyName(7, "TreeView-Parameter.png");
            this.imageList1.Images.SetKeyName(8, "TreeView-RequesMessage.png");
            this.imageList1.Images.SetKeyName(9, "TreeView-PositiveResponseMessage.png");
            this.imageList1.Images.SetKeyName(10, "TreeView-NegativeResponseMessage.png");
            this.imageList1.Images.SetKeyName(11, "TreeView-AnyMessage.png");
            this.imageList1.Images.SetKeyName(12, "parameter-default-value.png");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblParameterHead);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 28);
            this.panel3.TabIndex = 1;
            // 
            // lblParameterHead
            // 
            this.lblParameterHead.AutoSize = true;
            this.lblParameterHead.Location = new System.Drawing.Point(25, 10);
            this.lblParameterHead.Name = "lblParameterHead";
            this.lblParameterHead.Size = new System.Drawing.Size(41, 12);
            this.lblParameterHead.TabIndex = 1;
            this.lblParameterHead.Text = "参数";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(3, 6);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // uParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvParameter);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.panel4);
            this.Name = "uParameter";
            this.Size = new System.Drawing.Size(1251, 611);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
