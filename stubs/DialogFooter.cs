// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// the dialog's footer strip, whose OK and Cancel buttons set their form's DialogResult.
using System.Drawing;
using System.Windows.Forms;

namespace RyzStudio.Windows.ThemedForms.Composite;

public class DialogFooter : RyzStudio.Windows.Forms.ThemedControl
{
	private Button button1 = new Button();

	private Button button2 = new Button();

	public DialogFooter()
	{
		button1.Text = "&OK";
		button1.DialogResult = DialogResult.OK;
		button2.Text = "&Cancel";
		button2.DialogResult = DialogResult.Cancel;
		foreach (Button button in new[] { button2, button1 })
		{
			button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			button.Size = new Size(90, 32);
			button.Location = new Point(Width - 100 * (Controls.Count + 1), 18);
			Controls.Add(button);
		}
	}

	public bool IsBusy
	{
		get => !button1.Enabled;
		set => button1.Enabled = button2.Enabled = !value;
	}
}
