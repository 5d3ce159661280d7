/*
 * Starts the app the way the device host does and checks what that start sets up: the first
 * window's page, the Config values read from preferences, and the two converters registered in the
 * app's resources. Start installs a fresh in-memory preferences store before building the app, so
 * the stored values are in place before App reads them.
 */
using System.Globalization;
using Microsoft.Maui;
using Stubs;
using Xunit;

// Config and Preferences are static: the tests that share them run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolviVan.Tests;

public class AppTests
{
	/// <summary>
	/// Starts the app as a device does, with these preferences stored.
	/// </summary>
	internal static App Start(params (string Key, string Value)[] stored)
	{
		// A new, empty store on each call, so preferences from an earlier test don't carry over.
		var preferences = MemoryPreferences.Install();
		foreach (var (key, value) in stored)
			preferences.Set(key, value);
		return (App)MauiProgram.CreateMauiApp().Services.GetRequiredService<IApplication>();
	}

	[Fact]
	public void StartOpensTheShellWithStoredPreferencesOrDefaults()
	{
		IApplication app = Start(("deviceID", "B12"));

		var window = (Window)app.CreateWindow(null);

		Assert.IsType<AppShell>(window.Page);
		// Only deviceID was stored, so the account and device info fall back to their defaults.
		Assert.Equal("My Timing Company", Config.zalsavexAccount);
		Assert.Equal("B12", Config.idLecteur);
		Assert.Equal("", Config.infoDevice);
	}

	[Fact]
	public void SynchroImageDiffersBySynchronisedFlag()
	{
		// Looked up by key, so this also checks that the converter is registered in the app's
		// resources.
		var converter = (IValueConverter)Start().Resources["IsSynchroToImageConverter"];

		var synchronised = (FileImageSource)converter.Convert(true, typeof(ImageSource), null, CultureInfo.InvariantCulture)!;
		var waiting = (FileImageSource)converter.Convert(false, typeof(ImageSource), null, CultureInfo.InvariantCulture)!;

		Assert.Equal("synchronise.png", synchronised.File);
		Assert.Equal("nonsynchronise.png", waiting.File);
	}

	[Fact]
	public void DeleteControlShowsOnlyWhileAnItemIsSelected()
	{
		var converter = (IValueConverter)Start().Resources["SelectedItemSupprToVisibilityConverter"];

		Assert.Equal(true, converter.Convert(new Passage(), typeof(bool), null, CultureInfo.InvariantCulture));
		Assert.Equal(false, converter.Convert(null, typeof(bool), null, CultureInfo.InvariantCulture));
	}
}
