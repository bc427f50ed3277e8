// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// a one-line text box whose button, showing Icon, sets the text to ClearedValue.
using System.Drawing;
using System.Windows.Forms;

namespace RyzStudio.Windows.ThemedForms.ButtonTextBox;

public class ThClearableTextBox : RyzStudio.Windows.Forms.ThemedControl
{
	private TextBox textBox1 = new TextBox();

	private Button button1 = new Button();

	public ThClearableTextBox()
	{
		textBox1.Dock = DockStyle.Fill;
		button1.Dock = DockStyle.Right;
		button1.Width = 32;
		button1.Click += (sender, e) => textBox1.Text = ClearedValue;
		Controls.Add(textBox1);
		Controls.Add(button1);
	}

	public string ClearedValue { get; set; }

	public string Icon
	{
		get => button1.Text;
		set => button1.Text = value;
	}

	public float IconSize
	{
		get => button1.Font.Size;
		set => button1.Font = new Font(button1.Font.FontFamily, value);
	}

	public override string Text
	{
		get => textBox1.Text;
		set => textBox1.Text = value;
	}

	public bool UseSystemPasswordChar
	{
		get => textBox1.UseSystemPasswordChar;
		set => textBox1.UseSystemPasswordChar = value;
	}
}
