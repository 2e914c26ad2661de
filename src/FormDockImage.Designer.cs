namespace CQFootprintEditor
{
    partial class FormDockImage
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
            this.labelZeroX = new System.Windows.Forms.Label();
            this.numericUpDownZeroX = new System.Windows.Forms.NumericUpDown();
            this.labelZeroY = new System.Windows.Forms.Label();
            this.numericUpDownZeroY = new System.Windows.Forms.NumericUpDown();
            this.labelCalibFactor = new System.Windows.Forms.Label();
            this.numericUpDownCalibFactor = new System.Windows.Forms.NumericUpDown();
            this.labelRealGridSizeX = new System.Windows.Forms.Label();
            this.numericUpDownRealGridSizeX = new System.Windows.Forms.NumericUpDown();
            this.labelRealGridSizeY = new System.Windows.Forms.Label();
            this.numericUpDownRealGridSizeY = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEnableRealGrid = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZeroX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZeroY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalibFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRealGridSizeX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRealGridSizeY)).BeginInit();
            this.SuspendLayout();
            // 
            // labelZeroX
            // 
            this.labelZeroX.AutoSize = true;
            this.labelZeroX.Location = new System.Drawing.Point(8, 12);
            this.labelZeroX.Text = "原点X [pix]";
            // 
            // numericUpDownZeroX
            // 
            this.numericUpDownZeroX.DecimalPlaces = 2;
            this.numericUpDownZeroX.Location = new System.Drawing.Point(130, 10);
            this.numericUpDownZeroX.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownZeroX.Name = "numericUpDownZeroX";
            this.numericUpDownZeroX.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelZeroY
            // 
            this.labelZeroY.AutoSize = true;
            this.labelZeroY.Location = new System.Drawing.Point(8, 40);
            this.labelZeroY.Text = "原点Y [pix]";
            // 
            // numericUpDownZeroY
            // 
            this.numericUpDownZeroY.DecimalPlaces = 2;
            this.numericUpDownZeroY.Location = new System.Drawing.Point(130, 38);
            this.numericUpDownZeroY.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownZeroY.Name = "numericUpDownZeroY";
            this.numericUpDownZeroY.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelCalibFactor
            // 
            this.labelCalibFactor.AutoSize = true;
            this.labelCalibFactor.Location = new System.Drawing.Point(8, 68);
            this.labelCalibFactor.Text = "スケール [pix/mm]";
            // 
            // numericUpDownCalibFactor
            // 
            this.numericUpDownCalibFactor.DecimalPlaces = 4;
            this.numericUpDownCalibFactor.Location = new System.Drawing.Point(130, 66);
            this.numericUpDownCalibFactor.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownCalibFactor.Minimum = new decimal(new int[] { 1, 0, 0, 262144 });
            this.numericUpDownCalibFactor.Name = "numericUpDownCalibFactor";
            this.numericUpDownCalibFactor.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownCalibFactor.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelRealGridSizeX
            // 
            this.labelRealGridSizeX.AutoSize = true;
            this.labelRealGridSizeX.Location = new System.Drawing.Point(8, 96);
            this.labelRealGridSizeX.Text = "グリッドX [mm]";
            // 
            // numericUpDownRealGridSizeX
            // 
            this.numericUpDownRealGridSizeX.DecimalPlaces = 3;
            this.numericUpDownRealGridSizeX.Location = new System.Drawing.Point(130, 94);
            this.numericUpDownRealGridSizeX.Name = "numericUpDownRealGridSizeX";
            this.numericUpDownRealGridSizeX.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownRealGridSizeX.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // labelRealGridSizeY
            // 
            this.labelRealGridSizeY.AutoSize = true;
            this.labelRealGridSizeY.Location = new System.Drawing.Point(8, 124);
            this.labelRealGridSizeY.Text = "グリッドY [mm]";
            // 
            // numericUpDownRealGridSizeY
            // 
            this.numericUpDownRealGridSizeY.DecimalPlaces = 3;
            this.numericUpDownRealGridSizeY.Location = new System.Drawing.Point(130, 122);
            this.numericUpDownRealGridSizeY.Name = "numericUpDownRealGridSizeY";
            this.numericUpDownRealGridSizeY.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownRealGridSizeY.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // checkBoxEnableRealGrid
            // 
            this.checkBoxEnableRealGrid.AutoSize = true;
            this.checkBoxEnableRealGrid.Location = new System.Drawing.Point(10, 152);
            this.checkBoxEnableRealGrid.Name = "checkBoxEnableRealGrid";
            this.checkBoxEnableRealGrid.Text = "グリッドに吸着する";
            this.checkBoxEnableRealGrid.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // FormDockImage
            // 
            this.ClientSize = new System.Drawing.Size(260, 400);
            this.CloseButton = false;
            this.Controls.Add(this.labelZeroX);
            this.Controls.Add(this.numericUpDownZeroX);
            this.Controls.Add(this.labelZeroY);
            this.Controls.Add(this.numericUpDownZeroY);
            this.Controls.Add(this.labelCalibFactor);
            this.Controls.Add(this.numericUpDownCalibFactor);
            this.Controls.Add(this.labelRealGridSizeX);
            this.Controls.Add(this.numericUpDownRealGridSizeX);
            this.Controls.Add(this.labelRealGridSizeY);
            this.Controls.Add(this.numericUpDownRealGridSizeY);
            this.Controls.Add(this.checkBoxEnableRealGrid);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "FormDockImage";
            this.Text = "画像";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZeroX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZeroY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCalibFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRealGridSizeX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRealGridSizeY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelZeroX;
        public System.Windows.Forms.NumericUpDown numericUpDownZeroX;
        private System.Windows.Forms.Label labelZeroY;
        public System.Windows.Forms.NumericUpDown numericUpDownZeroY;
        private System.Windows.Forms.Label labelCalibFactor;
        public System.Windows.Forms.NumericUpDown numericUpDownCalibFactor;
        private System.Windows.Forms.Label labelRealGridSizeX;
        public System.Windows.Forms.NumericUpDown numericUpDownRealGridSizeX;
        private System.Windows.Forms.Label labelRealGridSizeY;
        public System.Windows.Forms.NumericUpDown numericUpDownRealGridSizeY;
        public System.Windows.Forms.CheckBox checkBoxEnableRealGrid;
    }
}
