namespace CQFootprintEditor
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenImage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportKiCad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabelPartsName = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBoxPartsName = new System.Windows.Forms.ToolStripTextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_IMGCOORD = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ATCOORD = new System.Windows.Forms.ToolStripStatusLabel();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripLabelPartsName,
            this.toolStripTextBoxPartsName});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpenImage,
            this.toolStripMenuItemExportKiCad,
            this.toolStripMenuItemExportText});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Text = "ファイル";
            // 
            // toolStripMenuItemOpenImage
            // 
            this.toolStripMenuItemOpenImage.Name = "toolStripMenuItemOpenImage";
            this.toolStripMenuItemOpenImage.Text = "画像を開く";
            this.toolStripMenuItemOpenImage.Click += new System.EventHandler(this.toolStripMenuItemOpenImage_Click);
            // 
            // toolStripMenuItemExportKiCad
            // 
            this.toolStripMenuItemExportKiCad.Name = "toolStripMenuItemExportKiCad";
            this.toolStripMenuItemExportKiCad.Text = "KiCad形式で出力";
            this.toolStripMenuItemExportKiCad.Click += new System.EventHandler(this.toolStripMenuItemExportKiCad_Click);
            // 
            // toolStripMenuItemExportText
            // 
            this.toolStripMenuItemExportText.Name = "toolStripMenuItemExportText";
            this.toolStripMenuItemExportText.Text = "テキスト形式で出力";
            this.toolStripMenuItemExportText.Click += new System.EventHandler(this.toolStripMenuItemExportText_Click);
            // 
            // toolStripLabelPartsName
            // 
            this.toolStripLabelPartsName.Name = "toolStripLabelPartsName";
            this.toolStripLabelPartsName.Text = "部品名";
            // 
            // toolStripTextBoxPartsName
            // 
            this.toolStripTextBoxPartsName.Name = "toolStripTextBoxPartsName";
            this.toolStripTextBoxPartsName.Size = new System.Drawing.Size(160, 23);
            this.toolStripTextBoxPartsName.Text = "NewParts";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_IMGCOORD,
            this.toolStripStatusLabel_ATCOORD});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel_IMGCOORD
            // 
            this.toolStripStatusLabel_IMGCOORD.Name = "toolStripStatusLabel_IMGCOORD";
            this.toolStripStatusLabel_IMGCOORD.Text = "画像座標系";
            // 
            // toolStripStatusLabel_ATCOORD
            // 
            this.toolStripStatusLabel_ATCOORD.Name = "toolStripStatusLabel_ATCOORD";
            this.toolStripStatusLabel_ATCOORD.Text = "キャリブレーション座標系";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.Name = "dockPanel1";
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "フットプリントエディタ";
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenImage;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportKiCad;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExportText;
        private System.Windows.Forms.ToolStripLabel toolStripLabelPartsName;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxPartsName;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_IMGCOORD;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ATCOORD;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
    }
}
