using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace MemoryMap
{
    // The layouts of the maps that the simulator's plug-in writes, one double a value.
    [StructLayout(LayoutKind.Sequential)]
    public struct EngineValues
    {
        public double OilTemp1, OilTemp2, OilTemp3, OilTemp4;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct FlightValues
    {
        public double IndicatedAirspeedPilot, IndicatedAirspeedCopilot;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct EnviroValues
    {
        public double IsDark;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct PowerValues
    {
        public double PilotSystem, CopilotSystem;
    }

    public sealed class EngineData : SharedMap<EngineValues> { }

    public sealed class FlightData : SharedMap<FlightValues> { }

    public sealed class EnviroData : SharedMap<EnviroValues> { }

    /// <summary>
    /// Each map is backed by a file named after its layout in one folder, so that the gauges and
    /// the simulator's plug-in, in other processes, share it.
    /// </summary>
    public static class SharedMemory
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "MemoryMap");

        public static MemoryMappedFile OpenOrCreate(Type layout)
        {
            Directory.CreateDirectory(Folder);
            return MemoryMappedFile.CreateFromFile(Path.Combine(Folder, layout.Name), FileMode.OpenOrCreate, null, Marshal.SizeOf(layout));
        }
    }

    /// <summary>
    /// One map of the simulator's data: openOrCreate opens it, initialize makes its view, read
    /// copies it into data.
    /// </summary>
    public class SharedMap<T> where T : struct
    {
        public static T data;

        private static MemoryMappedFile map;

        private static MemoryMappedViewAccessor view;

        public static void openOrCreate()
        {
            map = SharedMemory.OpenOrCreate(typeof(T));
        }

        public static void initialize()
        {
            view = map.CreateViewAccessor();
        }

        public static void read()
        {
            view.Read(0, out data);
        }
    }
}
