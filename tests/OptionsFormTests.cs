using System.Windows.Forms;
using BukkuBuddy.DTOs.SaveFile;
using BukkuBuddy.Forms;
using RyzStudio.Windows.ThemedForms;
using RyzStudio.Windows.ThemedForms.ButtonTextBox;
using RyzStudio.Windows.ThemedForms.PickerBox;
using Xunit;

namespace Tests;

public class OptionsFormTests
{
	/// <summary>
	/// DoEvents processes the messages the Show call queued before the test reads any control.
	/// </summary>
	private static OptionsForm Shown(App6Options options)
	{
		OptionsForm form = new OptionsForm(options);
		form.Show();
		Application.DoEvents();
		return form;
	}

	/// <summary>
	/// Searches nested controls too; [0] throws when no control has that name.
	/// </summary>
	private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

	[Fact]
	public void ShownWithSavedOptions_HandsThemBackInTheSameInstance()
	{
		App6Options saved = new App6Options { RestorePosition = false, RunCommand = "xdg-open {0}", AlwaysOnTop = false, AllowUnsafeSSL = false, Timeout = 12, AllowCookies = false, AllowRedirects = false };
		using OptionsForm form = Shown(saved);

		App6Options result = form.Result;

		// Result hands back the caller's instance, not a copy.
		Assert.Same(saved, result);
		Assert.Equal((false, "xdg-open {0}", false, false, 12, false, false), (result.RestorePosition, result.RunCommand, result.AlwaysOnTop, result.AllowUnsafeSSL, result.Timeout, result.AllowCookies, result.AllowRedirects));
	}

	[Fact]
	public void ShownWithNoSavedOptions_StartsWithRestorePositionOnTheRestOffAndTheLowestTimeout()
	{
		using OptionsForm form = Shown(null);

		App6Options result = form.Result;

		// With null, the form's defaults are RestorePosition on, an empty RunCommand, every other
		// switch off and a Timeout of 1.
		Assert.Equal((true, "", false, false, 1, false, false), (result.RestorePosition, result.RunCommand, result.AlwaysOnTop, result.AllowUnsafeSSL, result.Timeout, result.AllowCookies, result.AllowRedirects));
	}

	[Fact]
	public void EditsAfterShowing_LandInTheCallersInstance()
	{
		App6Options saved = new App6Options { RestorePosition = true, RunCommand = "old", Timeout = 5 };
		using OptionsForm form = Shown(saved);

		// Going by the asserts below, pickerBox4 holds AllowCookies and pickerBox1 holds
		// RestorePosition.
		Find<ThYesNoPickerBox>(form, "pickerBox4").Value = true;
		Find<ThYesNoPickerBox>(form, "pickerBox1").Value = false;
		Find<ThClearableTextBox>(form, "textBox1").Text = "open {0}";
		Find<ThNumericBox>(form, "numericBox1").Value = 20;
		// Reading Result is what copies the control values into the instance; the discard keeps
		// only that effect.
		_ = form.Result;

		Assert.Equal((false, "open {0}", 20, true), (saved.RestorePosition, saved.RunCommand, saved.Timeout, saved.AllowCookies));
	}
}
