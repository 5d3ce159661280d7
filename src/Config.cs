/*
 * Holds static app-wide state filled at startup, plus a global event that signals settings changes
 * to subscribers.
 */
using System;

namespace SolviVan
{
    public static class Config
    {
        public static DatabaseService DB;

        public static string zalsavexAccount { get; set; }
        public static string idLecteur { get; set; }
        public static string infoDevice { get; set; }
        public static bool DonneesHistoARafraichir;
    }

    public static class GlobalEvents
    {
        public static event EventHandler SettingsModifies;


        public static void RaiseSettingsModifies(object sender, EventArgs args)
        {
            // The null-conditional call does nothing when no handler has subscribed.
            SettingsModifies?.Invoke(sender, args);
        }
    }
}
