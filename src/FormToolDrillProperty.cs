using System;
using System.Windows.Forms;

namespace CQFootprintEditor
{
    public partial class FormToolDrillProperty : Form
    {
        public FormMain frmMain;
        HOLE Hole;

        public FormToolDrillProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// HOLE.Dia is mm and is shown and stored as it stands.
        /// </summary>
        public void SetPadInformation(HOLE hole)
        {
            Hole = hole;
            numericUpDownDia.Value = (decimal)hole.Dia;
        }

        public HOLE GetPadInformation()
        {
            Hole.Dia = (double)numericUpDownDia.Value;
            return Hole;
        }
    }
}
