/*
 * Returns the common data directory, taking DataPath from application settings and falling back to
 * SettingsModel.DataPath when that setting is blank, and exposes a lazily created shared instance.
 */
namespace OneClickShipLib
{
    public class Globals
    {
        public string GetCommonDataDir()
        {
            // A value of only whitespace counts as unset here.
            if (string.IsNullOrWhiteSpace(OneClickShipLib.Properties.Settings.Default.DataPath))
            {
                return OneClickShipLib.Settings.SettingsModel.DataPath;
            }

            return Properties.Settings.Default.DataPath;
        }

        static Globals instance;

        public static Globals Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Globals();
                }
                return instance;
            }
        }
    }
}
