namespace CQFootprintEditor
{
    partial class FormDockFootprint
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDockFootprint));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRectPads = new System.Windows.Forms.TabPage();
            this.dataGridViewRectPad = new System.Windows.Forms.DataGridView();
            this.ColumnObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageCirclePads = new System.Windows.Forms.TabPage();
            this.dataGridViewCirclePad = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageDrillHoles = new System.Windows.Forms.TabPage();
            this.dataGridViewDrill = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonAddPad2PT = new System.Windows.Forms.Button();
            this.buttonAddPadCenter = new System.Windows.Forms.Button();
            this.buttonAddPadCircle2PT = new System.Windows.Forms.Button();
            this.buttonAddPadCircleCenter = new System.Windows.Forms.Button();
            this.buttonAddHole = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageRectPads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRectPad)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPageCirclePads.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCirclePad)).BeginInit();
            this.tabPageDrillHoles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDrill)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 482);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddPad2PT);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddPadCenter);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddPadCircle2PT);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddPadCircleCenter);
            this.flowLayoutPanel1.Controls.Add(this.buttonAddHole);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(324, 94);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageRectPads);
            this.tabControl1.Controls.Add(this.tabPageCirclePads);
            this.tabControl1.Controls.Add(this.tabPageDrillHoles);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 103);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(324, 376);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageRectPads
            // 
            this.tabPageRectPads.Controls.Add(this.dataGridViewRectPad);
            this.tabPageRectPads.Location = new System.Drawing.Point(4, 22);
            this.tabPageRectPads.Name = "tabPageRectPads";
            this.tabPageRectPads.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRectPads.Size = new System.Drawing.Size(316, 350);
            this.tabPageRectPads.TabIndex = 0;
            this.tabPageRectPads.Text = "矩形パッド";
            this.tabPageRectPads.UseVisualStyleBackColor = true;
            // 
            // dataGridViewRectPad
            // 
            this.dataGridViewRectPad.AllowUserToAddRows = false;
            this.dataGridViewRectPad.AllowUserToDeleteRows = false;
            this.dataGridViewRectPad.AllowUserToResizeRows = false;
            this.dataGridViewRectPad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewRectPad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnObject});
            this.dataGridViewRectPad.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewRectPad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewRectPad.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewRectPad.MultiSelect = false;
            this.dataGridViewRectPad.Name = "dataGridViewRectPad";
            this.dataGridViewRectPad.ReadOnly = true;
            this.dataGridViewRectPad.RowHeadersVisible = false;
            this.dataGridViewRectPad.RowTemplate.Height = 21;
            this.dataGridViewRectPad.ShowCellErrors = false;
            this.dataGridViewRectPad.ShowEditingIcon = false;
            this.dataGridViewRectPad.ShowRowErrors = false;
            this.dataGridViewRectPad.Size = new System.Drawing.Size(310, 344);
            this.dataGridViewRectPad.TabIndex = 0;
            // 
            // ColumnObject
            // 
            this.ColumnObject.Frozen = true;
            this.ColumnObject.HeaderText = "オブジェクト";
            this.ColumnObject.Name = "ColumnObject";
            this.ColumnObject.ReadOnly = true;
            this.ColumnObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColumnObject.Width = 300;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(99, 48);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemEdit.Text = "編集";
            this.toolStripMenuItemEdit.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(98, 22);
            this.toolStripMenuItemDelete.Text = "削除";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // tabPageCirclePads
            // 
            this.tabPageCirclePads.Controls.Add(this.dataGridViewCirclePad);
            this.tabPageCirclePads.Location = new System.Drawing.Point(4, 22);
            this.tabPageCirclePads.Name = "tabPageCirclePads";
            this.tabPageCirclePads.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCirclePads.Size = new System.Drawing.Size(316, 350);
            this.tabPageCirclePads.TabIndex = 1;
            this.tabPageCirclePads.Text = "円形パッド";
            this.tabPageCirclePads.UseVisualStyleBackColor = true;
            // 
            // dataGridViewCirclePad
            // 
            this.dataGridViewCirclePad.AllowUserToAddRows = false;
            this.dataGridViewCirclePad.AllowUserToDeleteRows = false;
            this.dataGridViewCirclePad.AllowUserToResizeRows = false;
            this.dataGridViewCirclePad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCirclePad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dataGridViewCirclePad.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewCirclePad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewCirclePad.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewCirclePad.MultiSelect = false;
            this.dataGridViewCirclePad.Name = "dataGridViewCirclePad";
            this.dataGridViewCirclePad.ReadOnly = true;
            this.dataGridViewCirclePad.RowHeadersVisible = false;
            this.dataGridViewCirclePad.RowTemplate.Height = 21;
            this.dataGridViewCirclePad.ShowCellErrors = false;
            this.dataGridViewCirclePad.ShowEditingIcon = false;
            this.dataGridViewCirclePad.ShowRowErrors = false;
            this.dataGridViewCirclePad.Size = new System.Drawing.Size(310, 344);
            this.dataGridViewCirclePad.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "オブジェクト";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // tabPageDrillHoles
            // 
            this.tabPageDrillHoles.Controls.Add(this.dataGridViewDrill);
            this.tabPageDrillHoles.Location = new System.Drawing.Point(4, 22);
            this.tabPageDrillHoles.Name = "tabPageDrillHoles";
            this.tabPageDrillHoles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDrillHoles.Size = new System.Drawing.Size(316, 350);
            this.tabPageDrillHoles.TabIndex = 2;
            this.tabPageDrillHoles.Text = "ドリル穴";
            this.tabPageDrillHoles.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDrill
            // 
            this.dataGridViewDrill.AllowUserToAddRows = false;
            this.dataGridViewDrill.AllowUserToDeleteRows = false;
            this.dataGridViewDrill.AllowUserToResizeRows = false;
            this.dataGridViewDrill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDrill.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.dataGridViewDrill.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewDrill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDrill.Location = new System.Drawing.Point(3, 3);
            this.dataGridViewDrill.MultiSelect = false;
            this.dataGridViewDrill.Name = "dataGridViewDrill";
            this.dataGridViewDrill.ReadOnly = true;
            this.dataGridViewDrill.RowHeadersVisible = false;
            this.dataGridViewDrill.RowTemplate.Height = 21;
            this.dataGridViewDrill.ShowCellErrors = false;
            this.dataGridViewDrill.ShowEditingIcon = false;
            this.dataGridViewDrill.ShowRowErrors = false;
            this.dataGridViewDrill.Size = new System.Drawing.Size(310, 344);
            this.dataGridViewDrill.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "オブジェクト";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 300;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCancel.Image = global::CQFootprintEditor.Properties.Resources._35_toolCursor;
            this.buttonCancel.Location = new System.Drawing.Point(3, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(40, 40);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonAddPad2PT
            // 
            this.buttonAddPad2PT.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddPad2PT.Image = global::CQFootprintEditor.Properties.Resources._35_rectpad21;
            this.buttonAddPad2PT.Location = new System.Drawing.Point(49, 3);
            this.buttonAddPad2PT.Name = "buttonAddPad2PT";
            this.buttonAddPad2PT.Size = new System.Drawing.Size(40, 40);
            this.buttonAddPad2PT.TabIndex = 2;
            this.buttonAddPad2PT.UseVisualStyleBackColor = true;
            this.buttonAddPad2PT.Click += new System.EventHandler(this.buttonAddPad2PT_Click);
            // 
            // buttonAddPadCenter
            // 
            this.buttonAddPadCenter.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddPadCenter.Image = global::CQFootprintEditor.Properties.Resources._35_rectpad1;
            this.buttonAddPadCenter.Location = new System.Drawing.Point(95, 3);
            this.buttonAddPadCenter.Name = "buttonAddPadCenter";
            this.buttonAddPadCenter.Size = new System.Drawing.Size(40, 40);
            this.buttonAddPadCenter.TabIndex = 3;
            this.buttonAddPadCenter.UseVisualStyleBackColor = true;
            this.buttonAddPadCenter.Click += new System.EventHandler(this.buttonAddPadCenter_Click);
            // 
            // buttonAddPadCircle2PT
            // 
            this.buttonAddPadCircle2PT.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddPadCircle2PT.Image = global::CQFootprintEditor.Properties.Resources._35_circlepad2;
            this.buttonAddPadCircle2PT.Location = new System.Drawing.Point(141, 3);
            this.buttonAddPadCircle2PT.Name = "buttonAddPadCircle2PT";
            this.buttonAddPadCircle2PT.Size = new System.Drawing.Size(40, 40);
            this.buttonAddPadCircle2PT.TabIndex = 4;
            this.buttonAddPadCircle2PT.UseVisualStyleBackColor = true;
            this.buttonAddPadCircle2PT.Click += new System.EventHandler(this.buttonAddPadCircle2PT_Click);
            // 
            // buttonAddPadCircleCenter
            // 
            this.buttonAddPadCircleCenter.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddPadCircleCenter.Image = global::CQFootprintEditor.Properties.Resources._35_circlepad1;
            this.buttonAddPadCircleCenter.Location = new System.Drawing.Point(187, 3);
            this.buttonAddPadCircleCenter.Name = "buttonAddPadCircleCenter";
            this.buttonAddPadCircleCenter.Size = new System.Drawing.Size(40, 40);
            this.buttonAddPadCircleCenter.TabIndex = 5;
            this.buttonAddPadCircleCenter.UseVisualStyleBackColor = true;
            this.buttonAddPadCircleCenter.Click += new System.EventHandler(this.buttonAddPadCircleCenter_Click);
            // 
            // buttonAddHole
            // 
            this.buttonAddHole.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAddHole.Image = global::CQFootprintEditor.Properties.Resources._35_drill;
            this.buttonAddHole.Location = new System.Drawing.Point(233, 3);
            this.buttonAddHole.Name = "buttonAddHole";
            this.buttonAddHole.Size = new System.Drawing.Size(40, 40);
            this.buttonAddHole.TabIndex = 6;
            this.buttonAddHole.UseVisualStyleBackColor = true;
            this.buttonAddHole.Click += new System.EventHandler(this.buttonAddHole_Click);
            // 
            // FormDockFootprint
            // 
            this.ClientSize = new System.Drawing.Size(330, 482);
            this.ControlBox = false;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDockFootprint";
            this.Text = "フットプリントエディット";
            this.Load += new System.EventHandler(this.FormDockFootprint_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageRectPads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewRectPad)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPageCirclePads.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCirclePad)).EndInit();
            this.tabPageDrillHoles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDrill)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonAddPad2PT;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageRectPads;
        private System.Windows.Forms.DataGridView dataGridViewRectPad;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnObject;
        private System.Windows.Forms.TabPage tabPageCirclePads;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonAddPadCenter;
        private System.Windows.Forms.Button buttonAddPadCircle2PT;
        private System.Windows.Forms.Button buttonAddPadCircleCenter;
        private System.Windows.Forms.Button buttonAddHole;
        private System.Windows.Forms.DataGridView dataGridViewCirclePad;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.TabPage tabPageDrillHoles;
        private System.Windows.Forms.DataGridView dataGridViewDrill;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
