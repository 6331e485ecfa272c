/*
 * Exposes application settings through one shared, synchronized instance: a read-only
 * application-scoped font name backed by the settings store, and a static helper that reads plain
 * appSettings entries with a fallback.
 */
namespace DiskAnalyzerPro.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        static Settings()
        {
            // Synchronized wraps the instance so that property access from several threads is
            // serialized. Default returns this single wrapper, which the static constructor
            // creates once.
            defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI")]
        public string FontNameBlogs
        {
            get
            {
                return ((string)(this["FontNameBlogs"]));
            }
        }

        /// <summary>
        /// Reads a value from the appSettings of the exe's config; a missing key gives the default.
        /// </summary>
        public static string RSetting(string key, string defaultValue)
        {
            string value = global::System.Configuration.ConfigurationManager.AppSettings[key];
            // Only a missing key falls back to defaultValue; a key that is present with an empty
            // value returns that empty string.
            return (value == null) ? defaultValue : value;
        }
    }
}
