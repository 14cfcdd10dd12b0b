namespace OccRecover.Properties {
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// The default instance is wrapped by Synchronized, so every caller shares one thread-safe
        /// settings object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// Mono saves a setting that was not changed since it was loaded as an empty value, which
        /// reads back as a broken colour, size or text. Setting each one to its own value before a
        /// save writes them all.
        /// </summary>
        private Settings() {
            SettingsSaving += delegate {
                foreach (global::System.Configuration.SettingsProperty property in Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
