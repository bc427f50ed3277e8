// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// an up-down box of whole numbers. The user steps or types within Minimum and Maximum;
// a Value set from code is kept as given, until the user changes it.
using System;
using System.Windows.Forms;

namespace RyzStudio.Windows.ThemedForms;

public class ThNumericBox : RyzStudio.Windows.Forms.ThemedControl
{
	private NumericUpDown numericUpDown1 = new NumericUpDown();

	private int minimum = 0;

	private int maximum = 100;

	private bool isSetting;

	public ThNumericBox()
	{
		numericUpDown1.Dock = DockStyle.Fill;
		numericUpDown1.ValueChanged += (sender, e) =>
		{
			if (!isSetting)
			{
				numericUpDown1.Minimum = minimum;
				numericUpDown1.Maximum = maximum;
			}
		};
		Controls.Add(numericUpDown1);
	}

	public int Minimum
	{
		get => minimum;
		set => numericUpDown1.Minimum = minimum = value;
	}

	public int Maximum
	{
		get => maximum;
		set => numericUpDown1.Maximum = maximum = value;
	}

	public int Value
	{
		get => (int)numericUpDown1.Value;
		set
		{
			isSetting = true;
			numericUpDown1.Minimum = Math.Min(value, minimum);
			numericUpDown1.Maximum = Math.Max(value, maximum);
			numericUpDown1.Value = value;
			isSetting = false;
		}
	}
}
