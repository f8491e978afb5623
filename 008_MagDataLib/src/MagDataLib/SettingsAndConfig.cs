namespace MagDataLib
{
    /// <summary>Schema versions and the switches shared by the library and the programs.</summary>
    public class SettingsAndConfig
    {
        public const int RELEASED_SCHEMA_VERSION = 10;
        public const int DEV_SCHEMA_VERSION = 10;
        /// <summary>
        /// A mutable copy that OpenDatabase is given as the expected schema; the constants above
        /// stay fixed.
        /// </summary>
        public static int currentSchemaVersion = 10;
        public static int highestAllowedSchemaToCreate = 10;

        public static bool ImportMagDataSendsToDebugFile = false;
        public static bool UseCondensedMagArrayType = false;
        public static bool ForceMagArrowTo2K = false;

        /// <summary>
        /// The feature switches default to off; DeveloperOptionsDialogBox reads and writes them.
        /// </summary>
        public static bool EnablePpkUi = false;
        public static bool EnableBaseStationSurveys = false;
        public static bool EnableMagArrowRoverSurveys = false;
        public static bool EnableMagExRoverSurveys = false;
        public static bool EnableMagEx100HzSurveys = false;
        public static bool EnableMagEx1000HzSurveys = false;
        public static bool EnableMagFalcon1000HzSurveys = false;
    }
}
