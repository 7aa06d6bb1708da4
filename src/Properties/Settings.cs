namespace PicoGW_UI.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        /// <summary>
        /// Mono saves a user setting that still holds its default value as an empty value, which is
        /// read back as empty: each one is given its own value first, so that its value is saved.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties)
                if (property.Attributes[typeof(global::System.Configuration.UserScopedSettingAttribute)] != null)
                    this[property.Name] = this[property.Name];
        }
    }
}
