using System.Configuration;
using System.Drawing;

namespace Welsabex.Properties
{
    /// <summary>
    /// The user's settings. Their defaults stand in App.config, where they can be changed without
    /// a rebuild.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("AskBeforeSave")]
        public SaveType SaveType
        {
            get { return (SaveType)this["SaveType"]; }
            set { this["SaveType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Microsoft Sans Serif, 9.75pt")]
        public Font MainFont
        {
            get { return (Font)this["MainFont"]; }
            set { this["MainFont"] = value; }
        }
    }
}
