// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// a drop-down list of No (index 0) and Yes (index 1).
using System.Windows.Forms;

namespace RyzStudio.Windows.ThemedForms.PickerBox;

public class ThYesNoPickerBox : RyzStudio.Windows.Forms.ThemedControl
{
	private ComboBox comboBox1 = new ComboBox();

	public ThYesNoPickerBox()
	{
		comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
		comboBox1.Items.AddRange(new object[] { "No", "Yes" });
		comboBox1.Dock = DockStyle.Fill;
		Controls.Add(comboBox1);
	}

	public int SelectedIndex
	{
		get => comboBox1.SelectedIndex;
		set => comboBox1.SelectedIndex = value;
	}

	public bool Value
	{
		get => SelectedIndex == 1;
		set => SelectedIndex = value ? 1 : 0;
	}
}
