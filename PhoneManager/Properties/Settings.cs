using System.Configuration;

namespace PhoneManager.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono's settings provider saves a text setting not yet read in this process as
            // empty, so every setting is read once before each save.
            this.SettingsSaving += delegate {
                foreach (SettingsProperty p in this.Properties) {
                    object read = this[p.Name];
                }
            };
        }
    }
}
