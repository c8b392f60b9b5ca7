using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;

namespace blacknotepad.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        /// <summary>
        /// The lists are changed in place; Mono writes a StringCollection setting only when the
        /// setting itself was assigned since it was loaded, so each is assigned to itself here.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, CancelEventArgs e) {
            foreach (SettingsProperty property in this.Properties) {
                if (property.PropertyType == typeof(StringCollection)) {
                    this[property.Name] = this[property.Name];
                }
            }
        }
    }
}
