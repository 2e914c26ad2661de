namespace CQFootprintEditor
{
    partial class FormToolRectPadProperty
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
            this.labelPinNumber = new System.Windows.Forms.Label();
            this.textBoxPinNumber = new System.Windows.Forms.TextBox();
            this.labelWidth = new System.Windows.Forms.Label();
            this.numericUpDownWidth = new System.Windows.Forms.NumericUpDown();
            this.labelHeight = new System.Windows.Forms.Label();
            this.numericUpDownHeight = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDrill = new System.Windows.Forms.CheckBox();
            this.labelDrillDia = new System.Windows.Forms.Label();
            this.numericUpDownDrillDia = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrillDia)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPinNumber
            // 
            this.labelPinNumber.AutoSize = true;
            this.labelPinNumber.Location = new System.Drawing.Point(12, 14);
            this.labelPinNumber.Text = "ピン番号";
            // 
            // textBoxPinNumber
            // 
            this.textBoxPinNumber.Location = new System.Drawing.Point(120, 12);
            this.textBoxPinNumber.Name = "textBoxPinNumber";
            // 
            // labelWidth
            // 
            this.labelWidth.AutoSize = true;
            this.labelWidth.Location = new System.Drawing.Point(12, 42);
            this.labelWidth.Text = "幅 [mm]";
            // 
            // numericUpDownWidth
            // 
            this.numericUpDownWidth.Location = new System.Drawing.Point(120, 40);
            this.numericUpDownWidth.Name = "numericUpDownWidth";
            this.numericUpDownWidth.DecimalPlaces = 3;
            this.numericUpDownWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // labelHeight
            // 
            this.labelHeight.AutoSize = true;
            this.labelHeight.Location = new System.Drawing.Point(12, 70);
            this.labelHeight.Text = "高さ [mm]";
            // 
            // numericUpDownHeight
            // 
            this.numericUpDownHeight.Location = new System.Drawing.Point(120, 68);
            this.numericUpDownHeight.Name = "numericUpDownHeight";
            this.numericUpDownHeight.DecimalPlaces = 3;
            this.numericUpDownHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // checkBoxDrill
            // 
            this.checkBoxDrill.AutoSize = true;
            this.checkBoxDrill.Location = new System.Drawing.Point(14, 98);
            this.checkBoxDrill.Name = "checkBoxDrill";
            this.checkBoxDrill.Text = "ドリル穴あり";
            // 
            // labelDrillDia
            // 
            this.labelDrillDia.AutoSize = true;
            this.labelDrillDia.Location = new System.Drawing.Point(12, 126);
            this.labelDrillDia.Text = "ドリル径 [mm]";
            // 
            // numericUpDownDrillDia
            // 
            this.numericUpDownDrillDia.Location = new System.Drawing.Point(120, 124);
            this.numericUpDownDrillDia.Name = "numericUpDownDrillDia";
            this.numericUpDownDrillDia.DecimalPlaces = 3;
            this.numericUpDownDrillDia.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 156);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            // 
            // FormToolRectPadProperty
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(260, 192);
            this.Controls.Add(this.labelPinNumber);
            this.Controls.Add(this.textBoxPinNumber);
            this.Controls.Add(this.labelWidth);
            this.Controls.Add(this.numericUpDownWidth);
            this.Controls.Add(this.labelHeight);
            this.Controls.Add(this.numericUpDownHeight);
            this.Controls.Add(this.checkBoxDrill);
            this.Controls.Add(this.labelDrillDia);
            this.Controls.Add(this.numericUpDownDrillDia);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormToolRectPadProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "矩形パッドのプロパティ";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrillDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPinNumber;
        private System.Windows.Forms.TextBox textBoxPinNumber;
        private System.Windows.Forms.Label labelWidth;
        private System.Windows.Forms.NumericUpDown numericUpDownWidth;
        private System.Windows.Forms.Label labelHeight;
        private System.Windows.Forms.NumericUpDown numericUpDownHeight;
        private System.Windows.Forms.CheckBox checkBoxDrill;
        private System.Windows.Forms.Label labelDrillDia;
        private System.Windows.Forms.NumericUpDown numericUpDownDrillDia;
        private System.Windows.Forms.Button buttonOK;
    }
}
