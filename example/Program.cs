using System;
using System.Windows.Forms;
using BukkuBuddy.DTOs.SaveFile;
using BukkuBuddy.Forms;

namespace Example;

/// <summary>
/// Opens the Options dialog as its program does: with the saved options, or with none when the first
/// argument is "new", and prints what the dialog hands back.
/// </summary>
public static class Program
{
	[STAThread]
	public static void Main(string[] args)
	{
		App6Options options = args.Length > 0 && args[0] == "new" ? null : new App6Options
		{
			RestorePosition = false,
			RunCommand = "xdg-open {0}",
			AlwaysOnTop = true,
			AllowUnsafeSSL = false,
			Timeout = 12,
			AllowCookies = true,
			AllowRedirects = false,
		};

		using OptionsForm form = new OptionsForm(options);
		DialogResult result = form.ShowDialog();
		Console.WriteLine($"DialogResult={result}");
		if (result == DialogResult.OK)
		{
			App6Options saved = form.Result;
			Console.WriteLine($"RestorePosition={saved.RestorePosition}");
			Console.WriteLine($"RunCommand={saved.RunCommand}");
			Console.WriteLine($"AlwaysOnTop={saved.AlwaysOnTop}");
			Console.WriteLine($"AllowUnsafeSSL={saved.AllowUnsafeSSL}");
			Console.WriteLine($"Timeout={saved.Timeout}");
			Console.WriteLine($"AllowCookies={saved.AllowCookies}");
			Console.WriteLine($"AllowRedirects={saved.AllowRedirects}");
		}
	}
}
