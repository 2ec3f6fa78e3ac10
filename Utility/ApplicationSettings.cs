using System;
using System.IO;

namespace Utility
{
    public static class ApplicationSettings
    {
        /// <summary>
        /// The folder of the program's data, ending in a separator: the program's own folder.
        /// </summary>
        public static string dataFilePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        /// <summary>
        /// The settings file in use, set by the gauge form.
        /// </summary>
        public static string iniPathInstrument;
    }
}
