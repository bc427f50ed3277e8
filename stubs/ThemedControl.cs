// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// the base of its user controls, holding only what every one of them takes.
using System.Windows.Forms;

namespace RyzStudio.Windows.Forms;

public class ThemedControl : UserControl
{
	public bool EnableMovable { get; set; }
}
