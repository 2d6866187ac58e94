namespace ServoPro.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves an empty value for every setting that still holds its default: set each to itself first.
            this.SettingsSaving += (sender, e) =>
            {
                foreach (System.Configuration.SettingsProperty property in this.Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
