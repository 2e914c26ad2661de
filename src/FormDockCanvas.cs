/*
 * Provides a dockable editor view that stacks a transparent overlay PictureBox on top of the
 * canvas PictureBox. The canvas bitmap shows the loaded image through the Matrix mat, which is
 * panned by dragging with the middle button and zoomed by the wheel around the cursor. DrawImage
 * repaints the canvas and then rebuilds the overlay, where DrawCad draws the items through a
 * DrawController using the same shift and zoom. Left-button events are passed to
 * frmMain.CurrentMode in screen coordinates, and mouse moves update the status bar with image and
 * calibrated coordinates. Resize rebuilds the canvas bitmap while keeping mat.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace CQFootprintEditor
{
public class FormDockCanvas : WeifenLuo.WinFormsUI.Docking.DockContent
{
	/// <summary>
	/// The overlay is parented to the canvas in Load, and its mouse events go to the same handlers
	/// as the canvas.
	/// </summary>
	PictureBox pictureBoxEditor = new PictureBox();
	// マウスドラッグ関連
	// 画像移動関連
	public FormMain frmMain;
	/// <summary>
	/// The source image. DrawImage returns early while it is null, so nothing is drawn before
	/// SetImage.
	/// </summary>
	private System.Drawing.Bitmap bmp;

	Graphics g_img;

	Boolean MouseDownFlg_MOVE = false;
	PointF OldPoint;

	/// <summary>
	/// Maps image pixels to the screen. Elements[0] is the uniform zoom and OffsetX/OffsetY the
	/// shift, so image x = (screen x − OffsetX) / zoom.
	/// </summary>
	Matrix mat;

	public double ZoomFactor{get{return  mat.Elements[0];}}
	public double OffsetX{get { return mat.OffsetX;}}
	public double OffsetY{get { return mat.OffsetY;}}

	Graphics g_cad;

	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Panel panel1;
	public System.Windows.Forms.PictureBox pictureBoxCanvas;

	private void FormDockCanvas_Load(object sender, System.EventArgs e)
	{
		// With the canvas as parent, the overlay's transparent background lets the image show
		// through.
		pictureBoxEditor.Parent = pictureBoxCanvas;

		pictureBoxEditor.BackColor = Color.Transparent;
		pictureBoxEditor.Size = pictureBoxCanvas.Size;
		pictureBoxEditor.Location = pictureBoxCanvas.Location;
		// マウスイベント
		pictureBoxEditor.MouseDown+= new System.Windows.Forms.MouseEventHandler(this.pictureBoxCanvas_MouseDown);
		pictureBoxEditor.MouseMove+= new System.Windows.Forms.MouseEventHandler(this.pictureBoxCanvas_MouseMove);
		pictureBoxEditor.MouseUp+= new System.Windows.Forms.MouseEventHandler(this.pictureBoxCanvas_MouseUp);
		pictureBoxEditor.MouseWheel+= new MouseEventHandler(this.pictureBoxCanvas_MouseWheel);
		pictureBoxEditor.MouseClick +=new MouseEventHandler(this.pictureBoxCanvas_Click);	
		FormDockCanvas_Resize(null,null);
	}

	// コンストラクタ
	public FormDockCanvas()
	{
		//
		// デザイナ サポートに必要なメソッドです。
		//
		InitializeComponent();
		pictureBoxCanvas.MouseWheel += new MouseEventHandler(pictureBoxCanvas_MouseWheel);
		FormDockCanvas_Resize(null,null);
	}
	private void FormDockCanvas_Resize(object sender, System.EventArgs e)
	{
		if( g_img != null ){
			// The matrix is read back before g_img is disposed, so pan and zoom survive a resize.
			mat = g_img.Transform; // Save Transformation Matrix
			g_img.Dispose();
			g_img = null;
		}

		// For a zero-size client area the method returns here and leaves g_img null.
		if( pictureBoxCanvas.Height < 1 || pictureBoxCanvas.Width  < 1 ) return;
		System.Drawing.Bitmap mybmp = new System.Drawing.Bitmap(pictureBoxCanvas.Width,pictureBoxCanvas.Height);
		Image oldbmp = pictureBoxCanvas.Image;
		pictureBoxCanvas.Image = mybmp;
		// The old image is disposed only after it has been replaced, so the PictureBox never shows
		// a disposed image.
		if( oldbmp != null ){ oldbmp.Dispose(); }
		g_img = Graphics.FromImage(pictureBoxCanvas.Image);
		// Set Transformation Matrix
		if( mat != null ){
			g_img.Transform = mat;
		}

		// Nearest-neighbour interpolation keeps pixels sharp when zoomed in.
		g_img.InterpolationMode = InterpolationMode.NearestNeighbor;

		DrawImage();
	}
	public void SetImage(Bitmap _bmp)
	{
		// A null image is ignored, and the previous image stays in place.
		if( _bmp == null ){
		}else{
			bmp = _bmp;
			if( mat != null ){ mat.Dispose(); }
			// A new image resets pan and zoom to the identity matrix.
			mat = new Matrix();
			DrawImage();
		}
	}
	public void DrawImage()
	{
		if (bmp == null) return;

		// Set Transfromation Matrix
		if( mat != null ){
			g_img.Transform = mat;
		}

		// The canvas is cleared to its background colour, then the image is drawn at the origin
		// under the transform.
		g_img.Clear(pictureBoxCanvas.BackColor);
		g_img.DrawImage(bmp,0,0);
		pictureBoxCanvas.Refresh();
		pictureBoxEditor.Size = pictureBoxCanvas.Size;
		pictureBoxEditor.Location = pictureBoxCanvas.Location;
		// The overlay bitmap is recreated at the current size on every draw. The previous Graphics
		// and image are disposed, and the new bitmap is cleared to transparent before the items
		// are drawn.
		Bitmap mybmp = new Bitmap(pictureBoxEditor.Width,pictureBoxEditor.Height);
		if( g_cad != null ){ g_cad.Dispose(); }
		Image oldbmp = pictureBoxEditor.Image;
		pictureBoxEditor.Image = mybmp;
		if( oldbmp != null ){ oldbmp.Dispose(); }
		g_cad = Graphics.FromImage(pictureBoxEditor.Image);
		pictureBoxEditor.Refresh();
		g_cad.Clear(Color.Transparent);
		DrawCad(g_cad);
	}
	/// <summary>
	/// Draws the placed items on g_cad, a graphics on the overlay bitmap, then shows the overlay.
	/// The placement modes also call it to keep the items under their outline while dragging.
	/// </summary>
	public void DrawCad(Graphics g_cad)
	{
		// Passes the view's shift and zoom and the image size, so items stored in image pixels
		// land over the matching part of the picture. Needs bmp, mat and frmMain to be set.
		DrawController dc = new DrawController();
		dc.GraphicsTarget = g_cad;
		dc.ShiftX = mat.OffsetX;
		dc.ShiftY = mat.OffsetY;
		dc.ZoomFactor = mat.Elements[0];
    dc.SizeX = bmp.Width;
    dc.SizeY = bmp.Height;
		dc.frmImage = frmMain.dockImage;
		dc.DrawScreen();
		pictureBoxEditor.Refresh();

	}
	private void pictureBoxCanvas_MouseDown(object sender,  System.Windows.Forms.MouseEventArgs e)
	{
		// Pressing the middle button starts a pan, and OldPoint records the last cursor position.
		if( e.Button == MouseButtons.Middle){
			pictureBoxCanvas.Focus();
			OldPoint.X = e.X;
			OldPoint.Y = e.Y;
			MouseDownFlg_MOVE = true;
		}
		if(e.Button == MouseButtons.Left){
			// Focus lets the canvas take Escape and the wheel, which Mono sends to the focused control.
			pictureBoxCanvas.Focus();
			frmMain.CurrentMode.Event_MouseDown(e.X,e.Y);
		}
	}
	private void pictureBoxCanvas_MouseMove(object sender,  System.Windows.Forms.MouseEventArgs e)
	{
		if( MouseDownFlg_MOVE ){
			// The translation is appended in screen space, so moving the mouse 5 pixels shifts
			// OffsetX by 5 at any zoom.
			mat.Translate(e.X - OldPoint.X , e.Y - OldPoint.Y  ,MatrixOrder.Append);
			DrawImage();
			OldPoint.X = e.X;
			OldPoint.Y = e.Y;
		}
	// 座標計算
	double ImageX,ImageY;
	double RealX,RealY;
	// Example: OffsetX 100, zoom 2 and e.X 300 give ImageX 100.
	ImageX = (  e.X - mat.OffsetX) /   mat.Elements[0];
	ImageY = (  e.Y - mat.OffsetY) /   mat.Elements[0];
	String str_coord = "画像座標系=( " + ImageX.ToString("F2") + " , " + ImageY.ToString("F2")+ " )[pix]  /  Zoom = " + mat.Elements[0].ToString("F2");
	frmMain.toolStripStatusLabel_IMGCOORD.Text = str_coord;

	// Example: ZeroX 50 and CalibFactor 10 turn ImageX 100 into (100 − 50) / 10 = 5 mm.
	RealX = (ImageX -  frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor;
	RealY = (ImageY - frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor;
	str_coord = "キャリブレーション座標系=( " + RealX.ToString("F2") + " , " +RealY.ToString("F2")+ " )[mm]";
	frmMain.toolStripStatusLabel_ATCOORD.Text = str_coord;

	// Moves are passed to the mode only while the left button is held, together with a Graphics on
	// the overlay for drawing an outline.
	if( pictureBoxEditor.Image != null && e.Button == MouseButtons.Left ){
		frmMain.CurrentMode.Event_MouseMove(e.X,e.Y,Graphics.FromImage(pictureBoxEditor.Image));
	}
}
	private void pictureBoxCanvas_MouseUp(object sender,  System.Windows.Forms.MouseEventArgs e)
	{
		// Any button release ends panning, and every release is passed to the mode.
		MouseDownFlg_MOVE = false;
		frmMain.CurrentMode.Event_MouseUp(e.X,e.Y);
	}

	private void pictureBoxCanvas_MouseWheel(object sender,MouseEventArgs e)
	{
	// Moving the cursor to the origin, scaling, then moving back keeps the image point under the
	// cursor fixed. Example: zoom 1, offset 0 and cursor 100 give offset −100, then −150, then
	// −50. The image point is (100 + 50) / 1.5 = 100, unchanged.
	mat.Translate(-e.X , -e.Y ,MatrixOrder.Append);
	if( e.Delta > 0 ){
		// Zoom grows only while below 100 and shrinks only while above 0.01. A single 1.5× step
		// can go past a limit, so zoom can end at up to 1.5 times the limit.
		if( mat.Elements[0] < 100.0 ){
			mat.Scale(1.5f,1.5f,MatrixOrder.Append);
		}
	}else{
		if( mat.Elements[0] > 0.01 ){
			mat.Scale(1.0f/1.5f,1.0f/1.5f,MatrixOrder.Append);
		}
	}	
	mat.Translate(e.X , e.Y  ,MatrixOrder.Append);
	DrawImage();

	// 座標計算
	double ImageX,ImageY;
	ImageX = (e.X- mat.OffsetX) /   mat.Elements[0];
	ImageY = (e.Y - mat.OffsetY) /   mat.Elements[0];
	frmMain.toolStripStatusLabel_IMGCOORD.Text = "画像座標系=( " + ImageX.ToString("F2") + " , " + ImageY.ToString("F2")+ " )[pix]  /  Zoom = " + mat.Elements[0].ToString("F2");
}
	private void pictureBoxCanvas_Click(object sender, System.EventArgs e){
	}
	private void FormDockCanvas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		if( e.KeyCode == Keys.Escape ){
			// Because KeyPreview is true, the form sees Escape before its child controls do.
			frmMain.CurrentMode.SetMode(ModeControl.MODE.MODE_NOTHING);
		}
	}

	/// <summary>
	/// Grid spacing in pixels is CalibFactor × the real grid size, and lines are shifted by ZeroX
	/// mod gridx so that one passes through the calibrated origin. Example: gridx 10 and ZeroX 23
	/// put lines at 3, 13, 23 and so on, and x 37.4 snaps to 33. When the grid is disabled or a
	/// spacing is 0.01 px or less, the point is returned unchanged.
	/// </summary>
	public void getNearGridPoint(double x, double y, out double outx, out double outy)
	{
		double gridx = frmMain.dockImage.CalibFactor*(double)frmMain.dockImage.numericUpDownRealGridSizeX.Value;
		double gridy = frmMain.dockImage.CalibFactor*(double)frmMain.dockImage.numericUpDownRealGridSizeY.Value;
		double	nearx = 0;
		double neary = 0;
		if( frmMain.dockImage.checkBoxEnableRealGrid.Checked == true && gridx > 0.01 && gridy > 0.01){
			// 強制的にグリッドに移動する
			double ajustx = frmMain.dockImage.ZeroX%gridx;
			double ajusty = frmMain.dockImage.ZeroY%gridy;
			for(double cx=0;cx<bmp.Width;cx+=gridx){
				// Every line inside the bitmap width is scanned and the closest one kept. The
				// strict comparison keeps the earlier line on a tie, and 0 is also a candidate
				// because nearx starts there.
				if(Math.Abs(nearx - x)  > Math.Abs(cx+ajustx - x)){
					nearx = cx+ajustx;
				}
			}
			for(double cy=0;cy<bmp.Height;cy+=gridy){
				if(Math.Abs(neary - y)  > Math.Abs(cy+ajusty - y)){
					neary = cy+ajusty;
				}	
			}

			outx = nearx;
			outy = neary;
		}else{
			outx = x;
			outy = y;
		}

	}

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
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDockCanvas));
		this.pictureBoxCanvas = new System.Windows.Forms.PictureBox();
		this.panel1 = new System.Windows.Forms.Panel();
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxCanvas)).BeginInit();
		this.panel1.SuspendLayout();
		this.SuspendLayout();
		// 
		// pictureBoxCanvas
		// 
		this.pictureBoxCanvas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
		this.pictureBoxCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.pictureBoxCanvas.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pictureBoxCanvas.Location = new System.Drawing.Point(0, 0);
		this.pictureBoxCanvas.Name = "pictureBoxCanvas";
		this.pictureBoxCanvas.Size = new System.Drawing.Size(774, 583);
		this.pictureBoxCanvas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.pictureBoxCanvas.TabIndex = 0;
		this.pictureBoxCanvas.TabStop = false;
		this.pictureBoxCanvas.Click += new System.EventHandler(this.pictureBoxCanvas_Click);
		this.pictureBoxCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCanvas_MouseDown);
		this.pictureBoxCanvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCanvas_MouseMove);
		this.pictureBoxCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxCanvas_MouseUp);
		// 
		// panel1
		// 
		this.panel1.AutoScroll = true;
		this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.panel1.Controls.Add(this.pictureBoxCanvas);
		this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.panel1.Location = new System.Drawing.Point(0, 0);
		this.panel1.Name = "panel1";
		this.panel1.Size = new System.Drawing.Size(776, 585);
		this.panel1.TabIndex = 1;
		// 
		// FormDockCanvas
		// 
		this.ClientSize = new System.Drawing.Size(776, 585);
		this.Controls.Add(this.panel1);
		this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
		this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		this.KeyPreview = true;
		this.Name = "FormDockCanvas";
		this.Text = "エディタ";
		this.Load += new System.EventHandler(this.FormDockCanvas_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormDockCanvas_KeyDown);
		this.Resize += new System.EventHandler(this.FormDockCanvas_Resize);
		((System.ComponentModel.ISupportInitialize)(this.pictureBoxCanvas)).EndInit();
		this.panel1.ResumeLayout(false);
		this.panel1.PerformLayout();
		this.ResumeLayout(false);
	}
}

}
