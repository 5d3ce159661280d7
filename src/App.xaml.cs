/*
 * Copies saved preferences into Config, opens the local database, and shows the shell window.
 */
namespace SolviVan;

public partial class App : Application
{
	public App()
	{
		InitializeComponent();
		// Each Get falls back to its default when the key was never saved.
		Config.zalsavexAccount = Preferences.Default.Get("wicaccount", "My Timing Company");
		Config.idLecteur = Preferences.Default.Get("deviceID", "");
		Config.infoDevice = Preferences.Default.Get("deviceInfo", "");
		Config.DB = new DatabaseService();
	}

	protected override Window CreateWindow(IActivationState? activationState)
	{
		return new Window(new AppShell());
	}
}
