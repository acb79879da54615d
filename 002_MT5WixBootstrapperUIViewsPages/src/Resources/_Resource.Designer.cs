namespace MT5WixBootstrapper.UI.Resources {
    /// <summary>
    ///   Strongly typed access to the setup wizard's strings in _Resource.resx and its translations.
    /// </summary>
    public class _Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal _Resource() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MT5WixBootstrapper.UI.Resources._Resource", typeof(_Resource).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }

        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }

        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }

        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }

        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }

        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }

        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }

        public static string Finish {
            get {
                return ResourceManager.GetString("Finish", resourceCulture);
            }
        }

        public static string WelcomeMessage {
            get {
                return ResourceManager.GetString("WelcomeMessage", resourceCulture);
            }
        }

        public static string WelcomeText {
            get {
                return ResourceManager.GetString("WelcomeText", resourceCulture);
            }
        }

        public static string ApiKey {
            get {
                return ResourceManager.GetString("ApiKey", resourceCulture);
            }
        }

        public static string InstalledMT5Dir {
            get {
                return ResourceManager.GetString("InstalledMT5Dir", resourceCulture);
            }
        }

        public static string TerminalDir {
            get {
                return ResourceManager.GetString("TerminalDir", resourceCulture);
            }
        }

        public static string MaintenanceText {
            get {
                return ResourceManager.GetString("MaintenanceText", resourceCulture);
            }
        }

        public static string CancelText {
            get {
                return ResourceManager.GetString("CancelText", resourceCulture);
            }
        }

        public static string CancelFinishText {
            get {
                return ResourceManager.GetString("CancelFinishText", resourceCulture);
            }
        }

        public static string FinishText {
            get {
                return ResourceManager.GetString("FinishText", resourceCulture);
            }
        }

        public static string ErrorText {
            get {
                return ResourceManager.GetString("ErrorText", resourceCulture);
            }
        }

        public static string RepairFinishText {
            get {
                return ResourceManager.GetString("RepairFinishText", resourceCulture);
            }
        }

        public static string RepairErrorText {
            get {
                return ResourceManager.GetString("RepairErrorText", resourceCulture);
            }
        }

        public static string UninstallFinishText {
            get {
                return ResourceManager.GetString("UninstallFinishText", resourceCulture);
            }
        }

        public static string UninstallErrorText {
            get {
                return ResourceManager.GetString("UninstallErrorText", resourceCulture);
            }
        }
    }
}
