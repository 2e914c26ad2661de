/*
 * Docked panel that mirrors the rectangular pads, circular pads and drill holes held in
 * frmMain.Cad as one read-only text row per item in three tabbed grids. Toolbar buttons only
 * switch frmMain.CurrentMode to a placement or idle mode. The context menu shared by all three
 * grids edits or deletes the item behind the current row of the selected tab, then rebuilds every
 * grid and redraws the canvas. Row index and list index match because grids are rebuilt in list
 * order and their columns cannot be sorted.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CQFootprintEditor
{
    public partial class FormDockFootprint : DockContent
    {
        /// <summary>
        /// Must be assigned before any handler or RefreshItemList runs, since each of them
        /// dereferences it.
        /// </summary>
        public FormMain frmMain;

        public FormDockFootprint()
        {
            InitializeComponent();
        }

        private void FormDockFootprint_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears and refills all three grids from the Cad lists in list order, so row i always
        /// describes element i. Call it after any change to those lists, or the row indexes used by
        /// edit and delete will point at the wrong elements.
        /// </summary>
        public void RefreshItemList()
        {
            // 矩形パッドアイテム表示
            dataGridViewRectPad.Rows.Clear();
            for (int i = 0;i<frmMain.Cad.AL_PAD_RECT.Count;i++)
            {
                PAD_RECT pad_rect = (PAD_RECT)frmMain.Cad.AL_PAD_RECT[i];
                // Pads show their pin number in brackets followed by their coordinates; holes
                // below carry no pin number, and circles and holes add their diameter.
                string str = "[" + pad_rect.PinNumber + "] X:"+pad_rect.X+" / Y:"+pad_rect.Y;
                dataGridViewRectPad.Rows.Add(str);
            }
            // 円形パッドアイテム表示
            dataGridViewCirclePad.Rows.Clear();
            for (int i = 0; i < frmMain.Cad.AL_PAD_CIRCLE.Count; i++)
            {
                PAD_CIRCLE pad_circle = (PAD_CIRCLE)frmMain.Cad.AL_PAD_CIRCLE[i];
                string str = "[" + pad_circle.PinNumber + "] X:" + pad_circle.X + " / Y:" + pad_circle.Y + " / Dia:" + pad_circle.Dia;
                dataGridViewCirclePad.Rows.Add(str);
            }
            // ドリル穴リスト表示
            dataGridViewDrill.Rows.Clear();
            for (int i = 0; i < frmMain.Cad.AL_HOLE.Count; i++)
            {
                HOLE hole = (HOLE)frmMain.Cad.AL_HOLE[i];
                string str = "X:" + hole.X + " / Y:" + hole.Y + " / Dia:" + hole.Dia;
                dataGridViewDrill.Rows.Add(str);
            }
        }

        /// <summary>
        /// Tab index picks the list: 0 rectangular pads, 1 circular pads, 2 drill holes. With three
        /// rect pads, deleting row 1 removes AL_PAD_RECT[1], and the rebuild leaves two rows that
        /// again match the list.
        /// </summary>
        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Returns to idle mode before the list changes.
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_NOTHING);
            // The row count check keeps CurrentCell from being read on an empty grid.
            if ((tabControl1.SelectedIndex == 0) && (dataGridViewRectPad.Rows.Count > 0))
            {
                int index = dataGridViewRectPad.CurrentCell.RowIndex;
                frmMain.Cad.AL_PAD_RECT.RemoveAt(index);
                RefreshItemList();
                frmMain.dockCanvas.DrawImage();
            }
            else if ((tabControl1.SelectedIndex == 1) && (dataGridViewCirclePad.Rows.Count > 0))
            {
                int index = dataGridViewCirclePad.CurrentCell.RowIndex;
                frmMain.Cad.AL_PAD_CIRCLE.RemoveAt(index);
                RefreshItemList();
                frmMain.dockCanvas.DrawImage();
            }
            else if ((tabControl1.SelectedIndex == 2) && (dataGridViewDrill.Rows.Count > 0))
            {
                int index = dataGridViewDrill.CurrentCell.RowIndex;
                frmMain.Cad.AL_HOLE.RemoveAt(index);
                RefreshItemList();
                frmMain.dockCanvas.DrawImage();
            }
        }

        /// <summary>
        /// Same tab-to-list mapping as delete, but replaces the element in place, so its index and
        /// the order of the list are kept.
        /// </summary>
        private void toolStripMenuItemEdit_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_NOTHING);
            if ((tabControl1.SelectedIndex == 0) && (dataGridViewRectPad.Rows.Count > 0))
            {
                int index = dataGridViewRectPad.CurrentCell.RowIndex;
                PAD_RECT pad_rect = (PAD_RECT)frmMain.Cad.AL_PAD_RECT[index];
                FormToolRectPadProperty frmToolProperty = new FormToolRectPadProperty();
                frmToolProperty.frmMain = frmMain;
                frmToolProperty.SetPadInformation(pad_rect);
                // Modal, so the write-back below runs only after the dialog closes.
                frmToolProperty.ShowDialog();
                // Whatever GetPadInformation returns after the dialog closes is stored at the same
                // index.
                frmMain.Cad.AL_PAD_RECT[index] = frmToolProperty.GetPadInformation();
                RefreshItemList();
                frmMain.dockCanvas.DrawImage();
                // Disposed only after GetPadInformation has been read.
                frmToolProperty.Dispose();
            }
            else if ((tabControl1.SelectedIndex == 1) && (dataGridViewCirclePad.Rows.Count > 0))
            {
                int index = dataGridViewCirclePad.CurrentCell.RowIndex;
                PAD_CIRCLE pad_circle = (PAD_CIRCLE)frmMain.Cad.AL_PAD_CIRCLE[index];
                FormToolCirclePadProperty frmToolProperty = new FormToolCirclePadProperty();
                frmToolProperty.frmMain = frmMain;
                frmToolProperty.SetPadInformation(pad_circle);
                frmToolProperty.ShowDialog();
                frmMain.Cad.AL_PAD_CIRCLE[index] = frmToolProperty.GetPadInformation();
                RefreshItemList();
                frmMain.dockCanvas.DrawImage();
                frmToolProperty.Dispose();
            }
            else if ((tabControl1.SelectedIndex == 2)&&(dataGridViewDrill.Rows.Count>0))
            {
                int index = dataGridViewDrill.CurrentCell.RowIndex;
                HOLE hole = (HOLE)frmMain.Cad.AL_HOLE[index];
                FormToolDrillProperty frmToolProperty = new FormToolDrillProperty();
                frmToolProperty.frmMain = frmMain;
                frmToolProperty.SetPadInformation(hole);
                frmToolProperty.ShowDialog();
                frmMain.Cad.AL_HOLE[index] = frmToolProperty.GetPadInformation();
                RefreshItemList();
                frmMain.dockCanvas.DrawImage();
                frmToolProperty.Dispose();
            }
        }

        /// <summary>
        /// Returns to idle mode, leaving any placement mode that was active.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_NOTHING);
        }

        /// <summary>
        /// Each add button only sets a mode; placing the item and refreshing the list happen
        /// elsewhere.
        /// </summary>
        private void buttonAddPad2PT_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_PADPLACE_2POINT);
        }

        private void buttonAddPadCenter_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_PADPLACE_CENTER);
        }

        private void buttonAddPadCircle2PT_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_CIRCLEPLACE_2POINT);
        }

        private void buttonAddPadCircleCenter_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_CIRCLEPLACE_CENTER);
        }

        private void buttonAddHole_Click(object sender, EventArgs e)
        {
            frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_DRILLPLACE);
        }
    }
}
