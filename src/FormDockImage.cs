using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CQFootprintEditor
{
    public partial class FormDockImage : DockContent
    {
        public FormMain frmMain;

        /// <summary>
        /// Origin in image pixels, and the scale in image pixels per mm. The scale input's minimum
        /// keeps CalibFactor above 0.
        /// </summary>
        public double ZeroX { get { return (double)numericUpDownZeroX.Value; } }
        public double ZeroY { get { return (double)numericUpDownZeroY.Value; } }
        public double CalibFactor { get { return (double)numericUpDownCalibFactor.Value; } }

        public FormDockImage()
        {
            InitializeComponent();
        }

        // 原点マークとパッドをすぐに描き直す
        private void Setting_Changed(object sender, EventArgs e)
        {
            frmMain.dockCanvas.DrawImage();
        }
    }
}
