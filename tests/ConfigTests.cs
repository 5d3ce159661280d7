/*
 * Checks the French texts of the language pack and that the settings-changed event reaches a
 * subscriber and can be raised with none.
 */
using Xunit;

namespace SolviVan.Tests;

public class ConfigTests
{
	[Fact]
	public void LanguagePackGivesTheTexts()
	{
		Assert.Equal("Dossard", AppResources.Dossard);
		Assert.Equal("Supprimer toutes les données actuelles ?", AppResources.SupprToutesDonnees);
		Assert.Equal("Erreur technique. Votre licence n'est semble-t-il pas valide", AppResources.LicenceUtilisateurKO);
	}

	[Fact]
	public void SettingsModifiesReachesItsHandlerAndIsSafeWithNone()
	{
		// Raised before any handler is added, so this call must not throw.
		GlobalEvents.RaiseSettingsModifies(this, EventArgs.Empty);

		object? sender = null;
		EventArgs? received = null;
		EventHandler handler = (s, e) => (sender, received) = (s, e);
		var args = new EventArgs();
		GlobalEvents.SettingsModifies += handler;
		try
		{
			GlobalEvents.RaiseSettingsModifies(this, args);
		}
		finally
		{
			// Removed in finally so that the static event keeps no handler for later tests.
			GlobalEvents.SettingsModifies -= handler;
		}

		Assert.Same(this, sender);
		Assert.Same(args, received);
	}
}
