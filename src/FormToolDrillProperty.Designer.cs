namespace CQFootprintEditor
{
    partial class FormToolDrillProperty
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
            this.labelDia = new System.Windows.Forms.Label();
            this.numericUpDownDia = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDia)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDia
            // 
            this.labelDia.AutoSize = true;
            this.labelDia.Location = new System.Drawing.Point(12, 14);
            this.labelDia.Text = "直径 [mm]";
            // 
            // numericUpDownDia
            // 
            this.numericUpDownDia.Location = new System.Drawing.Point(120, 12);
            this.numericUpDownDia.Name = "numericUpDownDia";
            this.numericUpDownDia.DecimalPlaces = 3;
            this.numericUpDownDia.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(120, 44);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Text = "OK";
            // 
            // FormToolDrillProperty
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.Controls.Add(this.labelDia);
            this.Controls.Add(this.numericUpDownDia);
            this.Controls.Add(this.buttonOK);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormToolDrillProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ドリル穴のプロパティ";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDia;
        private System.Windows.Forms.NumericUpDown numericUpDownDia;
        private System.Windows.Forms.Button buttonOK;
    }
}
