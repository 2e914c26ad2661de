using System;
using System.Drawing;

namespace CQFootprintEditor
{
//配置モードを管理する
/// <summary>
/// The canvas hands on its mouse in screen pixels; points are turned into image pixels and snapped
/// to the grid before use. A mode stays set until MODE_NOTHING, so items can be placed in a row.
/// </summary>
public class ModeControl{
	public enum MODE { MODE_NOTHING, MODE_PADPLACE_2POINT, MODE_PADPLACE_CENTER, MODE_CIRCLEPLACE_2POINT, MODE_CIRCLEPLACE_CENTER, MODE_DRILLPLACE }

	public FormMain frmMain;
	public MODE Mode = MODE.MODE_NOTHING;

	// The left press of a placement, in image pixels
	bool Pressed = false;
	double PressX,PressY;

	public void SetMode(MODE mode)
	{
		Mode = mode;
		Pressed = false;
	}

	// Inverse of the canvas mapping, image*zoom+offset, then the grid snap
	void ScreenToImage(int x, int y, out double imagex, out double imagey)
	{
		FormDockCanvas canvas = frmMain.dockCanvas;
		canvas.getNearGridPoint((x - canvas.OffsetX)/canvas.ZoomFactor, (y - canvas.OffsetY)/canvas.ZoomFactor, out imagex, out imagey);
	}

	public void Event_MouseDown(int x, int y)
	{
		if( Mode == MODE.MODE_NOTHING ) return;
		ScreenToImage(x, y, out PressX, out PressY);
		Pressed = true;
	}

	/// <summary>
	/// In a 2-point mode, clears g (the overlay) and draws the outline from the press to here, with
	/// the placed items over it.
	/// </summary>
	public void Event_MouseMove(int x, int y, Graphics g)
	{
		if( Pressed && (Mode == MODE.MODE_PADPLACE_2POINT || Mode == MODE.MODE_CIRCLEPLACE_2POINT) ){
			FormDockCanvas canvas = frmMain.dockCanvas;
			double endx,endy;
			ScreenToImage(x, y, out endx, out endy);
			float x1 = (float)(PressX*canvas.ZoomFactor + canvas.OffsetX);
			float y1 = (float)(PressY*canvas.ZoomFactor + canvas.OffsetY);
			float x2 = (float)(endx*canvas.ZoomFactor + canvas.OffsetX);
			float y2 = (float)(endy*canvas.ZoomFactor + canvas.OffsetY);
			g.Clear(Color.Transparent);
			if( Mode == MODE.MODE_PADPLACE_2POINT ){
				g.DrawRectangle(Pens.Yellow, Math.Min(x1, x2), Math.Min(y1, y2), Math.Abs(x2 - x1), Math.Abs(y2 - y1));
			}else{
				float r = (float)Math.Sqrt((x2 - x1)*(x2 - x1) + (y2 - y1)*(y2 - y1))/2;
				g.DrawEllipse(Pens.Yellow, (x1 + x2)/2 - r, (y1 + y2)/2 - r, 2*r, 2*r);
			}
			canvas.DrawCad(g);
		}
		g.Dispose();
	}

	/// <summary>
	/// Places the item. A release with no left press before it, such as the end of a middle-button
	/// pan, places nothing.
	/// </summary>
	public void Event_MouseUp(int x, int y)
	{
		if( !Pressed ) return;
		Pressed = false;
		double endx,endy;
		ScreenToImage(x, y, out endx, out endy);

		if( Mode == MODE.MODE_PADPLACE_2POINT ){
			PAD_RECT pad_rect = new PAD_RECT();
			pad_rect.PinNumber = NextPinNumber();
			pad_rect.StartX = PressX;
			pad_rect.StartY = PressY;
			pad_rect.EndX = endx;
			pad_rect.EndY = endy;
			pad_rect.Calculate_StartEnd_To_Center();
			frmMain.Cad.AL_PAD_RECT.Add(pad_rect);
		}else if( Mode == MODE.MODE_CIRCLEPLACE_2POINT ){
			// The two points are the ends of a diameter.
			PAD_CIRCLE pad_circle = new PAD_CIRCLE();
			pad_circle.PinNumber = NextPinNumber();
			pad_circle.X = (PressX + endx)/2;
			pad_circle.Y = (PressY + endy)/2;
			pad_circle.Dia = Math.Sqrt((endx - PressX)*(endx - PressX) + (endy - PressY)*(endy - PressY));
			frmMain.Cad.AL_PAD_CIRCLE.Add(pad_circle);
		}else if( Mode == MODE.MODE_PADPLACE_CENTER ){
			// The size comes from the property dialog.
			PAD_RECT pad_rect = new PAD_RECT();
			pad_rect.PinNumber = NextPinNumber();
			pad_rect.X = PressX;
			pad_rect.Y = PressY;
			FormToolRectPadProperty frmToolProperty = new FormToolRectPadProperty();
			frmToolProperty.frmMain = frmMain;
			frmToolProperty.SetPadInformation(pad_rect);
			frmToolProperty.ShowDialog();
			frmMain.Cad.AL_PAD_RECT.Add(frmToolProperty.GetPadInformation());
			frmToolProperty.Dispose();
		}else if( Mode == MODE.MODE_CIRCLEPLACE_CENTER ){
			PAD_CIRCLE pad_circle = new PAD_CIRCLE();
			pad_circle.PinNumber = NextPinNumber();
			pad_circle.X = PressX;
			pad_circle.Y = PressY;
			FormToolCirclePadProperty frmToolProperty = new FormToolCirclePadProperty();
			frmToolProperty.frmMain = frmMain;
			frmToolProperty.SetPadInformation(pad_circle);
			frmToolProperty.ShowDialog();
			frmMain.Cad.AL_PAD_CIRCLE.Add(frmToolProperty.GetPadInformation());
			frmToolProperty.Dispose();
		}else if( Mode == MODE.MODE_DRILLPLACE ){
			HOLE hole = new HOLE();
			hole.X = PressX;
			hole.Y = PressY;
			FormToolDrillProperty frmToolProperty = new FormToolDrillProperty();
			frmToolProperty.frmMain = frmMain;
			frmToolProperty.SetPadInformation(hole);
			frmToolProperty.ShowDialog();
			frmMain.Cad.AL_HOLE.Add(frmToolProperty.GetPadInformation());
			frmToolProperty.Dispose();
		}
		frmMain.dockFootprint.RefreshItemList();
		frmMain.dockCanvas.DrawImage();
	}

	string NextPinNumber()
	{
		return (frmMain.Cad.NextPadNumber++).ToString();
	}
}

}
