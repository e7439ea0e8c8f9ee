namespace GARLETOR.Properties {
    
    
    // Mono's settings provider writes every user-scoped setting that was not set in this run as an
    // empty value, so the next start would read an empty fileName instead of its default. Each
    // setting is set to its own value before a save, so that all of them are written.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
