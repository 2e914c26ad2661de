using System;
using System.Drawing;

namespace CQFootprintEditor
{
/// <summary>
/// Draws the origin axes and every placed item on GraphicsTarget. Items are kept in image pixels
/// and drawn at image*ZoomFactor+Shift, the mapping of the canvas.
/// </summary>
public class DrawController{
	public Graphics GraphicsTarget;
	public double ShiftX,ShiftY,ZoomFactor;
	public double SizeX,SizeY;
	public FormDockImage frmImage;

	float ScreenX(double x){ return (float)(x*ZoomFactor + ShiftX); }
	float ScreenY(double y){ return (float)(y*ZoomFactor + ShiftY); }

	public void DrawScreen()
	{
		CadController cad = frmImage.frmMain.Cad;
		// 原点の軸
		Pen penAxis = new Pen(Color.Cyan);
		GraphicsTarget.DrawLine(penAxis, ScreenX(0), ScreenY(frmImage.ZeroY), ScreenX(SizeX), ScreenY(frmImage.ZeroY));
		GraphicsTarget.DrawLine(penAxis, ScreenX(frmImage.ZeroX), ScreenY(0), ScreenX(frmImage.ZeroX), ScreenY(SizeY));
		penAxis.Dispose();

		Brush brushPad = new SolidBrush(Color.FromArgb(160, Color.Red));
		Brush brushHole = new SolidBrush(Color.FromArgb(200, Color.Lime));
		// Start and End may be in either order.
		foreach(PAD_RECT pad in cad.AL_PAD_RECT){
			GraphicsTarget.FillRectangle(brushPad, ScreenX(Math.Min(pad.StartX, pad.EndX)), ScreenY(Math.Min(pad.StartY, pad.EndY)),
				(float)(Math.Abs(pad.EndX - pad.StartX)*ZoomFactor), (float)(Math.Abs(pad.EndY - pad.StartY)*ZoomFactor));
		}
		foreach(PAD_CIRCLE pad in cad.AL_PAD_CIRCLE){
			FillCircle(brushPad, pad.X, pad.Y, pad.Dia);
		}
		// HOLE.Dia is mm.
		foreach(HOLE hole in cad.AL_HOLE){
			FillCircle(brushHole, hole.X, hole.Y, hole.Dia*frmImage.CalibFactor);
		}
		brushPad.Dispose();
		brushHole.Dispose();
	}

	void FillCircle(Brush brush, double x, double y, double dia)
	{
		GraphicsTarget.FillEllipse(brush, ScreenX(x - dia/2), ScreenY(y - dia/2), (float)(dia*ZoomFactor), (float)(dia*ZoomFactor));
	}
}

}
