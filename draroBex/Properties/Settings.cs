/*
 * Exposes two user-scoped strings through one shared, synchronized instance. Each property reads
 * and writes the base indexer under its own key and falls back to the declared default when
 * nothing has been stored.
 */
namespace draroBex.Properties
{
    /// <summary>
    /// User settings kept between runs: the language and the skin.
    /// </summary>
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, on first use of the type. Synchronized wraps it for access from several
        /// threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("PL")]
        public string LANG
        {
            // The key must match the property name.
            get { return ((string)(this["LANG"])); }
            set { this["LANG"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DevExpress Style")]
        public string Skin
        {
            get { return ((string)(this["Skin"])); }
            set { this["Skin"] = value; }
        }
    }
}
