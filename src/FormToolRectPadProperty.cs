using System;
using System.Windows.Forms;

namespace CQFootprintEditor
{
    public partial class FormToolRectPadProperty : Form
    {
        public FormMain frmMain;
        PAD_RECT Pad;

        public FormToolRectPadProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the pad with its size in mm. Start and End may be in either order.
        /// </summary>
        public void SetPadInformation(PAD_RECT pad)
        {
            Pad = pad;
            textBoxPinNumber.Text = pad.PinNumber;
            numericUpDownWidth.Value = (decimal)(Math.Abs(pad.EndX - pad.StartX) / frmMain.dockImage.CalibFactor);
            numericUpDownHeight.Value = (decimal)(Math.Abs(pad.EndY - pad.StartY) / frmMain.dockImage.CalibFactor);
            checkBoxDrill.Checked = pad.Drill;
            numericUpDownDrillDia.Value = (decimal)pad.DrillDia;
        }

        /// <summary>
        /// Returns the pad with the values typed, its corners set around its centre X, Y.
        /// </summary>
        public PAD_RECT GetPadInformation()
        {
            Pad.PinNumber = textBoxPinNumber.Text;
            Pad.Drill = checkBoxDrill.Checked;
            Pad.DrillDia = (double)numericUpDownDrillDia.Value;
            Pad.Calculate_Center_To_StartEnd((double)numericUpDownWidth.Value * frmMain.dockImage.CalibFactor, (double)numericUpDownHeight.Value * frmMain.dockImage.CalibFactor);
            return Pad;
        }
    }
}
