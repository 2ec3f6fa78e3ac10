// Stand-in for the flight simulator and its plug-in, which can't run here: writes the values given
// on its command line as NAME=VALUE (OilTemp1=95 IndicatedAirspeedPilot=120 IsDark=1
// PilotSystem=1 CopilotSystem=0) into the shared memory maps that the gauges read, and leaves the
// other values as they are.
using System;
using System.Globalization;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Runtime.InteropServices;
using MemoryMap;

public static class Simulator
{
    private static readonly Type[] layouts = { typeof(EngineValues), typeof(FlightValues), typeof(EnviroValues), typeof(PowerValues) };

    public static void Main(string[] args)
    {
        foreach (string[] pair in args.Select(arg => arg.Split('=')))
        {
            Type layout = layouts.First(type => type.GetField(pair[0]) != null);
            using (MemoryMappedFile map = SharedMemory.OpenOrCreate(layout))
            using (MemoryMappedViewAccessor view = map.CreateViewAccessor())
            {
                view.Write(Marshal.OffsetOf(layout, pair[0]).ToInt64(), double.Parse(pair[1], CultureInfo.InvariantCulture));
            }
        }
    }
}
