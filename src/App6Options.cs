/*
 * Carries the options the Options dialog edits and returns; no property checks or limits its
 * value.
 */
namespace BukkuBuddy.DTOs.SaveFile;

public class App6Options
{
	public bool RestorePosition { get; set; }

	public bool AlwaysOnTop { get; set; }

	public bool AllowUnsafeSSL { get; set; }

	public bool AllowCookies { get; set; }

	public bool AllowRedirects { get; set; }

	public string RunCommand { get; set; }

	public int Timeout { get; set; }
}
