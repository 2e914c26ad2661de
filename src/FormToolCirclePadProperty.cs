using System;
using System.Windows.Forms;

namespace CQFootprintEditor
{
    public partial class FormToolCirclePadProperty : Form
    {
        public FormMain frmMain;
        PAD_CIRCLE Pad;

        public FormToolCirclePadProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the pad with its diameter in mm.
        /// </summary>
        public void SetPadInformation(PAD_CIRCLE pad)
        {
            Pad = pad;
            textBoxPinNumber.Text = pad.PinNumber;
            numericUpDownDia.Value = (decimal)(pad.Dia / frmMain.dockImage.CalibFactor);
            checkBoxDrill.Checked = pad.Drill;
            numericUpDownDrillDia.Value = (decimal)pad.DrillDia;
        }

        /// <summary>
        /// Returns the pad with the values typed; Dia goes back to image pixels.
        /// </summary>
        public PAD_CIRCLE GetPadInformation()
        {
            Pad.PinNumber = textBoxPinNumber.Text;
            Pad.Dia = (double)numericUpDownDia.Value * frmMain.dockImage.CalibFactor;
            Pad.Drill = checkBoxDrill.Checked;
            Pad.DrillDia = (double)numericUpDownDrillDia.Value;
            return Pad;
        }
    }
}
