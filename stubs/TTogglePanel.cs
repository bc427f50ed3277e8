// Stand-in for the themed controls library that OptionsForm uses (no registry serves it):
// a section panel whose title header folds it to the header alone and unfolds it to ExpandedHeight.
using System.Drawing;
using System.Windows.Forms;

namespace RyzStudio.Windows.Forms;

public class TTogglePanel : ThemedControl
{
	private Panel panel1 = new Panel();

	private bool isOpen = true;

	public TTogglePanel()
	{
		panel1.Dock = DockStyle.Top;
		panel1.Height = 20;
		panel1.Paint += panel1_Paint;
		panel1.MouseClick += (sender, e) =>
		{
			if (e.Button == MouseButtons.Left)
			{
				isOpen = !isOpen;
				Height = isOpen ? ExpandedHeight : panel1.Height;
				panel1.Invalidate();
			}
		};
		Controls.Add(panel1);
	}

	public string CloseIcon { get; set; }

	public string OpenIcon { get; set; }

	public int ExpandedHeight { get; set; }

	public Padding HeaderPadding { get; set; }

	public int IconWidth { get; set; }

	public string Title { get; set; }

	public ContextMenuStrip TitleContextMenuStrip
	{
		get => panel1.ContextMenuStrip;
		set => panel1.ContextMenuStrip = value;
	}

	public Cursor TitleCursor
	{
		get => panel1.Cursor;
		set => panel1.Cursor = value;
	}

	private void panel1_Paint(object sender, PaintEventArgs e)
	{
		Rectangle area = panel1.ClientRectangle;
		area = new Rectangle(area.X + HeaderPadding.Left, area.Y + HeaderPadding.Top, area.Width - HeaderPadding.Horizontal, area.Height - HeaderPadding.Vertical);
		TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis;
		TextRenderer.DrawText(e.Graphics, isOpen ? OpenIcon : CloseIcon, Font, new Rectangle(area.X, area.Y, IconWidth, area.Height), ForeColor, flags);
		TextRenderer.DrawText(e.Graphics, Title, Font, new Rectangle(area.X + IconWidth, area.Y, area.Width - IconWidth, area.Height), ForeColor, flags);
	}
}
