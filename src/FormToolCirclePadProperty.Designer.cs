namespace CQFootprintEditor
{
    partial class FormToolCirclePadProperty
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
            this.labelDia = new System.Windows.Forms.Label();
            this.numericUpDownDia = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDrill = new System.Windows.Forms.CheckBox();
            this.labelDrillDia = new System.Windows.Forms.Label();
            this.numericUpDownDrillDia = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDia)).BeginInit();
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
            // labelDia
            // 
            this.labelDia.AutoSize = true;
            this.labelDia.Location = new System.Drawing.Point(12, 42);
            this.labelDia.Text = "直径 [mm]";
            // 
            // numericUpDownDia
            // 
            this.numericUpDownDia.Location = new System.Drawing.Point(120, 40);
            this.numericUpDownDia.Name = "numericUpDownDia";
            this.numericUpDownDia.DecimalPlaces = 3;
            this.numericUpDownDia.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // checkBoxDrill
            // 
            this.checkBoxDrill.AutoSize = true;
            this.checkBoxDrill.Location = new System.Drawing.Point(14, 70);
            this.checkBoxDrill.Name = "checkBoxDrill";
            this.checkBoxDrill.Text = "ドリル穴あり";
            // 
            // labelDrillDia
            // 
            this.labelDrillDia.AutoSize = true;
            this.labelDrillDia.Location = new System.Drawing.Point(12, 98);
            this.labelDrillDia.Text = "ドリル径 [mm]";
            // 
            // numericUpDownDrillDia
            // 
            this.numericUpDownDrillDia.Location = new System.Drawing.Point(120, 96);
            this.numericUpDownDrillDia.Name = "numericUpDownDrillDia";
            this.numericUpDownDrillDia.DecimalPlaces = 3;
            this.numericUpDownDrillDia.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 128);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            // 
            // FormToolCirclePadProperty
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(260, 164);
            this.Controls.Add(this.labelPinNumber);
            this.Controls.Add(this.textBoxPinNumber);
            this.Controls.Add(this.labelDia);
            this.Controls.Add(this.numericUpDownDia);
            this.Controls.Add(this.checkBoxDrill);
            this.Controls.Add(this.labelDrillDia);
            this.Controls.Add(this.numericUpDownDrillDia);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormToolCirclePadProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "円形パッドのプロパティ";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDrillDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPinNumber;
        private System.Windows.Forms.TextBox textBoxPinNumber;
        private System.Windows.Forms.Label labelDia;
        private System.Windows.Forms.NumericUpDown numericUpDownDia;
        private System.Windows.Forms.CheckBox checkBoxDrill;
        private System.Windows.Forms.Label labelDrillDia;
        private System.Windows.Forms.NumericUpDown numericUpDownDrillDia;
        private System.Windows.Forms.Button buttonOK;
    }
}
