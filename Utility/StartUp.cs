using System.Globalization;

namespace Utility
{
    public static class StartUp
    {
        /// <summary>
        /// Reads the panel launcher's arguments by position. args[0] is the program; 1 panel name,
        /// 2 instrument number, 3 lock, 4 read interval in ms, 5 lighting (Day or Night),
        /// 6 night mode, 7 bezel. The launcher's later arguments are not read here.
        /// </summary>
        public static void parseCommandLine(string[] args)
        {
            InstrumentSettings.panelName = args[1];
            InstrumentSettings.instrumentNumber = args[2];
            InstrumentSettings.lockInstrument = bool.Parse(args[3]);
            InstrumentSettings.valueReadInterval = int.Parse(args[4], CultureInfo.InvariantCulture);
            InstrumentSettings.instrumentLighting = args[5];
            InstrumentSettings.enableNightMode = bool.Parse(args[6]);
            InstrumentSettings.showBezel = bool.Parse(args[7]);
        }
    }
}
