/*
 * Stores footprint items in four lists and exports them through exporter classes that build text
 * as items are added. An exporter takes a part name in its constructor and writes its header
 * there. Each Add call then appends one entry per item, converting pixel positions to calibrated
 * units with (value − ZeroX or ZeroY) / CalibFactor, read from frmMain.dockImage. SaveFile asks
 * the user for a path and writes the text it has built. frmMain must be assigned before the first
 * Add call, because those methods read the calibration through it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Collections;

namespace CQFootprintEditor
{
//CADデータを管理する
public class CadController{
	/// <summary>
	/// The lists are untyped ArrayLists, so any code reading them has to cast each element to the
	/// item class it expects.
	/// </summary>
	public ArrayList AL_PAD_RECT;
	public ArrayList AL_PAD_CIRCLE;
	public ArrayList AL_SILK_LINE;
	public ArrayList AL_HOLE;

	public int NextPadNumber = 1;

	public CadController()
	{
		AL_PAD_RECT= new ArrayList();
		AL_PAD_CIRCLE = new ArrayList();
		AL_SILK_LINE = new ArrayList();
		AL_HOLE = new ArrayList();
	}
}

/// <summary>
/// A rectangle pad stores both a center (X, Y) and two corners, and the two methods below recompute
/// one from the other. The corners may be in either order.
/// </summary>
public class PAD_RECT{
	public string PinNumber;
	public double X,Y,StartX,StartY,EndX,EndY;
	public bool Drill;
	public double DrillDia;

	public void Calculate_StartEnd_To_Center()
	{
		// Example: StartX 10 and EndX 30 give X 20. Reversed corners (StartX 30, EndX 10) give 30
		// + (−20)/2 = 20, the same center.
		X = StartX  + (EndX - StartX)/2;
		Y = StartY + (EndY - StartY)/2;
	}

	public void Calculate_Center_To_StartEnd(double width,double height)
	{
		// Example: X 20 with width 20 gives StartX 10 and EndX 30. A width of zero or more always
		// puts Start at or below End.
		StartX = X - width/2;
		EndX   = X + width/2;
		StartY = Y - height/2;
		EndY   = Y + height/2;
	}

}
/// <summary>
/// Dia is the full diameter, in the same pixel units as X and Y.
/// </summary>
public class PAD_CIRCLE{
	public string PinNumber;
	public double X,Y,Dia;
	public bool Drill;
	public double DrillDia;
}
public class SILK_LINE{
	public double StartX,StartY,EndX,EndY;
}
public class HOLE{
	public double X,Y,Dia;
}

/// <summary>
/// Has the same constructor and methods as the other exporters, but every body is empty, so calling
/// them produces no output.
/// </summary>
class ExportDipTrace
{
	public ExportDipTrace(string partsName)
	{
	}
	public void AddRectanglePad(PAD_RECT pad){
	}
	public void AddCirclePad(PAD_CIRCLE pad){
	}
	public void AddDrill(HOLE drill){
	}
	public void SaveFile(){
	}
}

class ExportKiCad
{
	/// <summary>
	/// Must be set right after construction. Every Add method reads ZeroX, ZeroY and CalibFactor
	/// through it.
	/// </summary>
	public FormMain frmMain;
	string OutputText = "";
	string PartsName = "";
	/// <summary>
	/// Opens the module S-expression and adds hidden reference and value texts. SaveFile appends
	/// the closing parenthesis.
	/// </summary>
	public ExportKiCad(string partsName)
	{
		PartsName = partsName;
		OutputText = "(module " + partsName + "(layer F.Cu)(tedit 58FDB72E)\r\n";
		OutputText +="  (fp_text reference X** (at 0 0.5)(layer F.SilkS) hide\r\n";
		OutputText +="    (effects(font(size 1 1)(thickness 0.15)))\r\n";
		OutputText +="  )\r\n";
		OutputText +="  (fp_text value Pad (at 0 -0.5) (layer F.Fab) hide\r\n";
		OutputText +="     (effects(font(size 1 1)(thickness 0.15)))\r\n";
		OutputText +="  )\r\n";
	}
	public void AddRectanglePad(PAD_RECT pad){
		double center_x,center_y;
		// The center is computed from the corners rather than read from X and Y, so it is right
		// even if the stored center is stale.
		center_x = pad.StartX + (pad.EndX - pad.StartX)/2;
		center_y = pad.StartY + (pad.EndY - pad.StartY)/2;
		// Example: ZeroX 100 and CalibFactor 10 turn a center at pixel 150 into 5. The size uses
		// Math.Abs, so reversed corners still give a positive size.
		string str_center_x = ((center_x - frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor).ToString();
		string str_center_y = ((center_y - frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor).ToString();
		string str_dia_x = Math.Abs((pad.EndX - pad.StartX)/frmMain.dockImage.CalibFactor).ToString();
		string str_dia_y = Math.Abs((pad.EndY - pad.StartY)/frmMain.dockImage.CalibFactor).ToString();
		string PinNumber = pad.PinNumber;
		string drill = "0";

		// A drilled pad becomes thru_hole with a drill clause holding DrillDia as stored.
		// Otherwise it becomes smd with no drill clause.
		if(pad.Drill){
			drill =  pad.DrillDia.ToString();
			OutputText += "(pad " + PinNumber + " thru_hole rect (at " + str_center_x + " " +str_center_y+ ") (size " + str_dia_x +" " + str_dia_y+ ") (drill "+drill+") (layers *.Cu *.Mask F.SilkS))\r\n";
		}else{
			OutputText += "(pad " + PinNumber + " smd rect (at " + str_center_x + " " +str_center_y+ ") (size " + str_dia_x +" " + str_dia_y+ ")(layers *.Cu *.Mask F.SilkS))\r\n";
		}
	}
	public void AddCirclePad(PAD_CIRCLE pad){
		string str_x = ((pad.X-frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor).ToString();
		string str_y = ((pad.Y-frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor).ToString();
		string str_dia = (pad.Dia/frmMain.dockImage.CalibFactor).ToString();
		string PinNumber = pad.PinNumber;
		string drill = "0";
		if(pad.Drill){
			drill = pad.DrillDia.ToString();
			// A circle uses the one diameter for both the width and the height of its size.
			OutputText += "(pad " + PinNumber + " thru_hole circle (at " + str_x + " " +str_y+ ") (size " + str_dia +" " + str_dia+ ") (drill "+drill+") (layers *.Cu *.Mask F.SilkS))\r\n";
		}else{
			OutputText += "(pad " + PinNumber + " smd circle (at " + str_x + " " +str_y+ ") (size " + str_dia +" " + str_dia+ ")(layers *.Cu *.Mask F.SilkS))\r\n";
		}
	}
	public void AddDrill(HOLE drill){
		string str_x = ((drill.X - frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor).ToString();
		string str_y = ((drill.Y - frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor).ToString();
		// The hole is written as a non-plated pad with an empty name. Dia is used as stored for
		// both its size and its drill.
		string str_drill = (drill.Dia).ToString();

		OutputText += "(pad \"\" np_thru_hole circle (at " + str_x + " " + str_y + ") (size " + str_drill + " " + str_drill + ") (drill " + str_drill + ") (layers *.Cu *.Mask F.SilkS))\r\n";
	}
	public void SaveFile(){
		// ファイル保存ダイアログ
		OutputText +="\r\n)\r\n";
		SaveFileDialog sfd = new SaveFileDialog();
		sfd.FileName = PartsName + ".kicad_mod";
		sfd.InitialDirectory = Application.StartupPath;
		sfd.Filter = "KiCadフットプリントデータ(*.kicad_mod)|*.kicad_mod|すべてのファイル(*.*)|*.*";
		sfd.Title = "保存先のファイルを選択してください";
		sfd.RestoreDirectory = true;

		// Nothing is written if the dialog is cancelled. The file is overwritten, not appended to,
		// using the system default encoding. Any exception while writing ends in the error message
		// box.
		if(sfd.ShowDialog()==DialogResult.OK){
		  Console.WriteLine(sfd.FileName);
			try{
				using(StreamWriter sw = new StreamWriter(sfd.FileName,false,System.Text.Encoding.Default)){
					sw.Write(OutputText);
				}
			}catch{
				MessageBox.Show("ファイルに保存できませんでした。","ファイル書き出しエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

	}
}

/// <summary>
/// Writes a "[name]" header line, then one tab-separated record per item, using the same coordinate
/// conversion as the KiCad exporter.
/// </summary>
class ExportText{
	public FormMain frmMain;
	string OutputText = "";
	string PartsName = "";
	public ExportText(string partsName){
		OutputText = "["+ partsName + "]\r\n";
		PartsName = partsName;
	}

	public void AddRectanglePad(PAD_RECT pad){
		double center_x,center_y;
		center_x = pad.StartX + (pad.EndX - pad.StartX)/2;
		center_y = pad.StartY + (pad.EndY - pad.StartY)/2;
		string str_center_x = ((center_x - frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor).ToString();
		string str_center_y = ((center_y - frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor).ToString();
		string str_dia_x = Math.Abs((pad.EndX - pad.StartX)/frmMain.dockImage.CalibFactor).ToString();
		string str_dia_y = Math.Abs((pad.EndY - pad.StartY)/frmMain.dockImage.CalibFactor).ToString();
		string PinNumber = pad.PinNumber;
		string drill = "0";
		string drilldia = "0";
		// The drill flag is written as 1 or 0. Surface pads get 0 as their drill diameter.
		if(pad.Drill){
			drill = "1";
			drilldia = pad.DrillDia.ToString();
		}

		// Example record: RECTPAD, pin, center x, center y, width, height, flag, drill diameter.
		OutputText += "RECTPAD\t" + PinNumber + "\t" + str_center_x + "\t" + str_center_y 
			+ "\t" + str_dia_x + "\t" + str_dia_y + "\t" + drill + "\t" + drilldia + "\r\n";
	}
	public void AddCirclePad(PAD_CIRCLE pad){
		string str_x = ((pad.X-frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor).ToString();
		string str_y = ((pad.Y-frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor).ToString();
		string str_dia = (pad.Dia/frmMain.dockImage.CalibFactor).ToString();
		string PinNumber = pad.PinNumber;
		string drill = "0";
		string drilldia = "0";
		if(pad.Drill){
			drill = "1";
			drilldia = pad.DrillDia.ToString();
		}

		// A circle record has a single diameter field, where a rectangle record has width and
		// height.
		OutputText += "CIRCLEPAD\t" + PinNumber + "\t" + str_x + "\t" + str_y 
			+ "\t" + str_dia + "\t" + drill + "\t" + drilldia + "\r\n";
	}
	public void AddDrill(HOLE drill){
		string str_x = ((drill.X - frmMain.dockImage.ZeroX)/frmMain.dockImage.CalibFactor).ToString();
		string str_y = ((drill.Y - frmMain.dockImage.ZeroY)/frmMain.dockImage.CalibFactor).ToString();
		string str_drill = (drill.Dia).ToString();

		// A HOLE record holds x, y and Dia as stored.
		OutputText += "HOLE\t" + str_x + "\t" + str_y + "\t" + str_drill + "\r\n";
	}
	public void SaveFile(){
		// ファイル保存ダイアログ
		SaveFileDialog sfd = new SaveFileDialog();
		// No footer is added. The text is saved exactly as it was built.
		sfd.FileName = PartsName + ".txt";
		sfd.InitialDirectory = Application.StartupPath;
		sfd.Filter = "テキストファイル(*.txt)|*.txt|すべてのファイル(*.*)|*.*";
		sfd.Title = "保存先のファイルを選択してください";
		sfd.RestoreDirectory = true;

		if(sfd.ShowDialog()==DialogResult.OK){
		  Console.WriteLine(sfd.FileName);
			try{
				using(StreamWriter sw = new StreamWriter(sfd.FileName,false,System.Text.Encoding.Default)){
					sw.Write(OutputText);
				}
			}catch{
				MessageBox.Show("ファイルに保存できませんでした。","ファイル書き出しエラー",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

	}
}

}
