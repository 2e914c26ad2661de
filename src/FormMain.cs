/*
 * Hosts the editor. It owns the shared CadController and mode object and the three docked windows,
 * and gives each a back-reference to itself so they can reach one another through it. On load it
 * docks the windows. Opening an image hands a new Bitmap to the canvas window. Both export
 * commands name the exporter from the parts-name box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CQFootprintEditor
{
    public partial class FormMain : Form
    {
        public CadController Cad = new CadController();
        public ModeControl CurrentMode = new ModeControl();
        public FormDockCanvas dockCanvas = new FormDockCanvas();
        public FormDockFootprint dockFootprint = new FormDockFootprint();
        public FormDockImage dockImage = new FormDockImage();

        public FormMain()
        {
            InitializeComponent();
            dockPanel1.Theme = new PlainDockTheme();
            // Each window reaches the others through frmMain; for example,
            // FormDockImage.Setting_Changed redraws through frmMain.dockCanvas. That is why these
            // links are set here, before FormMain_Load shows any window.
            CurrentMode.frmMain = this;
            dockCanvas.frmMain = this;
            dockFootprint.frmMain = this;
            dockImage.frmMain = this;
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The canvas takes the central document area, the footprint window docks right and the
            // image settings dock left.
            dockCanvas.Show(dockPanel1, DockState.Document);
            dockFootprint.Show(dockPanel1, DockState.DockRight);
            dockImage.Show(dockPanel1, DockState.DockLeft);
        }

        private void toolStripMenuItemOpenImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "画像ファイル(*.png;*.bmp;*.jpg;*.gif)|*.png;*.bmp;*.jpg;*.jpeg;*.gif|すべてのファイル(*.*)|*.*";
            ofd.Title = "画像ファイルを選択してください";
            // Cancelling the dialog leaves the current image untouched.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                dockCanvas.SetImage(new Bitmap(ofd.FileName));
            }
        }

        /// <summary>
        /// Each exporter takes the items list by list, in list order, then asks where to save.
        /// </summary>
        private void toolStripMenuItemExportKiCad_Click(object sender, EventArgs e)
        {
            ExportKiCad export = new ExportKiCad(toolStripTextBoxPartsName.Text);
            export.frmMain = this;
            foreach (PAD_RECT pad_rect in Cad.AL_PAD_RECT) export.AddRectanglePad(pad_rect);
            foreach (PAD_CIRCLE pad_circle in Cad.AL_PAD_CIRCLE) export.AddCirclePad(pad_circle);
            foreach (HOLE hole in Cad.AL_HOLE) export.AddDrill(hole);
            export.SaveFile();
        }

        private void toolStripMenuItemExportText_Click(object sender, EventArgs e)
        {
            // This feeds the items in the same sequence as the KiCad export, so both outputs list
            // them in the same order.
            ExportText export = new ExportText(toolStripTextBoxPartsName.Text);
            export.frmMain = this;
            foreach (PAD_RECT pad_rect in Cad.AL_PAD_RECT) export.AddRectanglePad(pad_rect);
            foreach (PAD_CIRCLE pad_circle in Cad.AL_PAD_CIRCLE) export.AddCirclePad(pad_circle);
            foreach (HOLE hole in Cad.AL_HOLE) export.AddDrill(hole);
            export.SaveFile();
        }
    }
}
