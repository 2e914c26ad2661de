// Stand-in for DockPanelSuite's theme packages (ThemeVS2005 and the others), which no registry here
// serves: DockPanel.Theme must be set to a theme before a DockContent can be shown. This one takes
// the library's own plain parts (panes with no tabs and no captions) from the built-in default.
using System.Reflection;
using WeifenLuo.WinFormsUI.Docking;

namespace CQFootprintEditor
{
public class PlainDockTheme : ThemeBase
{
	public PlainDockTheme()
	{
		DockPanelExtender plain = new DockPanel().Theme.Extender;
		foreach(PropertyInfo p in typeof(DockPanelExtender).GetProperties()){
			p.SetValue(Extender, p.GetValue(plain, null), null);
		}
		Extender.AutoHideStripFactory = new HiddenAutoHideStripFactory(plain.AutoHideStripFactory);
	}

	// Mono ignores the auto-hide strip's Region, so the strip would cover the side panes: it is
	// created hidden.
	class HiddenAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
	{
		DockPanelExtender.IAutoHideStripFactory plain;
		public HiddenAutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory plainFactory)
		{
			plain = plainFactory;
		}
		public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
		{
			AutoHideStripBase strip = plain.CreateAutoHideStrip(panel);
			strip.Visible = false;
			return strip;
		}
	}
}
}
