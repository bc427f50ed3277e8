// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// the form set-up helpers that the dialog calls.
using System.Windows.Forms;

namespace RyzStudio.Windows.Forms;

public static class UISetup
{
	public static void Dialog(Form form, bool resizable)
	{
		form.StartPosition = FormStartPosition.CenterParent;
		form.MinimizeBox = false;
		form.MaximizeBox = false;
		form.ShowInTaskbar = false;
		form.FormBorderStyle = resizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
	}

	/// <summary>
	/// Makes each control as wide as the panel's client area, less its padding, a vertical scroll
	/// bar and the control's margins, now and whenever the panel is resized.
	/// </summary>
	public static void AutoSizeChildren(FlowLayoutPanel panel)
	{
		void resize()
		{
			foreach (Control control in panel.Controls)
			{
				control.Width = panel.ClientSize.Width - panel.Padding.Horizontal - SystemInformation.VerticalScrollBarWidth - control.Margin.Horizontal;
			}
		}

		resize();
		panel.Resize += (sender, e) => resize();
	}
}
