namespace Utility
{
    /// <summary>
    /// The instrument's settings. The first group comes from the panel launcher's arguments
    /// through StartUp.parseCommandLine; its defaults hold for a gauge started alone.
    /// </summary>
    public static class InstrumentSettings
    {
        public static string panelName = "";
        public static string instrumentNumber = "0";
        public static bool lockInstrument = false;
        public static int valueReadInterval = 500;
        public static string instrumentLighting = "Day";
        public static bool enableNightMode = false;
        public static bool showBezel = true;

        /// <summary>
        /// The licence check. It starts false and nothing sets it true.
        /// </summary>
        public static bool instrumentLicensed = false;

        /// <summary>
        /// How many display steps the needle takes to glide to a new reading.
        /// </summary>
        public static int defaultStepping = 10;

        public static string oilTempEFISLTINI = "OilTempEFISLT.ini";

        // The four oil temperature channels that the ini's "metric" selects.
        public static string OilTempMetric = "OilTemp1";
        public static string OilTempMetric1 = "OilTemp2";
        public static string OilTempMetric2 = "OilTemp3";
        public static string OilTempMetric3 = "OilTemp4";

        // The words for the units in the ini's "unit" and "displayMetric".
        public static string fahrenheit = "Fahrenheit";
        public static string celsius = "Celsius";

        public static string defaultLowerTempText = "OIL TEMP";
    }
}
