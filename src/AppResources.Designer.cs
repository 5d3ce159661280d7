namespace SolviVan {
    /// <summary>
    ///   Language pack
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolviVan.AppResources", typeof(AppResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Dossard.
        /// </summary>
        internal static string Dossard {
            get {
                return ResourceManager.GetString("Dossard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Votre compte utilisateur Zalsavex :.
        /// </summary>
        internal static string PromptCompteUtilisateur {
            get {
                return ResourceManager.GetString("PromptCompteUtilisateur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Identifiant de cette borne :.
        /// </summary>
        internal static string PromptIDDevice {
            get {
                return ResourceManager.GetString("PromptIDDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Passage supprimé.
        /// </summary>
        internal static string PassageSupprime {
            get {
                return ResourceManager.GetString("PassageSupprime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Supprimer toutes les données actuelles ?.
        /// </summary>
        internal static string SupprToutesDonnees {
            get {
                return ResourceManager.GetString("SupprToutesDonnees", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aujourd&apos;hui.
        /// </summary>
        internal static string Aujourdhui {
            get {
                return ResourceManager.GetString("Aujourdhui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Problème de communication.
        /// </summary>
        internal static string ErreurReseau {
            get {
                return ResourceManager.GetString("ErreurReseau", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Confirmez-vous la suppression de ce passage ?.
        /// </summary>
        internal static string ConfirmSupprPassage {
            get {
                return ResourceManager.GetString("ConfirmSupprPassage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de lecteur associé pour la date sélectionnée.
        /// </summary>
        internal static string PasDeLecteurAssocie {
            get {
                return ResourceManager.GetString("PasDeLecteurAssocie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pointage associé à aucun lieu de paramétré.
        /// </summary>
        internal static string PointageAssociePasParametre {
            get {
                return ResourceManager.GetString("PointageAssociePasParametre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Erreur technique. Votre licence n&apos;est semble-t-il pas valide.
        /// </summary>
        internal static string LicenceUtilisateurKO {
            get {
                return ResourceManager.GetString("LicenceUtilisateurKO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        internal static string Oui {
            get {
                return ResourceManager.GetString("Oui", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non.
        /// </summary>
        internal static string Non {
            get {
                return ResourceManager.GetString("Non", resourceCulture);
            }
        }
    }
}
