/*
 * Checks the shared helpers one at a time: ini reading and writing on a throwaway file, the
 * launcher's positional argument parsing, temperature conversion, the power switch test and
 * reading engine values from the shared memory folder.
 */
using System;
using System.IO;
using MemoryMap;
using Utility;
using Xunit;

public class UtilityTests
{
    [Fact]
    public void IniFilesReadWriteAndRemoveSections()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        // The ini sits in a folder that does not exist yet, so the first write must create it, and
        // reading before any write gives null.
        ApplicationSettings.iniPathInstrument = Path.Combine(folder, "panel", "1.ini");
        Assert.Null(IniFiles.ReadInstrumentIni("a", "k"));
        IniFiles.WriteInstrumentIni("a", "k", "1");
        IniFiles.WriteInstrumentIni("b", "k", "2");
        IniFiles.WriteInstrumentIni("a", "k", "3");
        IniFiles.WriteInstrumentIni("a", "j", "4");
        // A second write to a/k replaces the value, and the A/J lookup shows sections and keys are
        // matched without regard to case.
        Assert.Equal(new[] { "3", "4", "2", null, null }, new[] { IniFiles.ReadInstrumentIni("a", "k"), IniFiles.ReadInstrumentIni("A", "J"), IniFiles.ReadInstrumentIni("b", "k"), IniFiles.ReadInstrumentIni("b", "j"), IniFiles.ReadInstrumentIni("c", "k") });
        // A null key removes the whole section, leaving only b on disk.
        IniFiles.WriteInstrumentIni("a", null, null);
        Assert.Equal(new[] { "[b]", "k=2" }, File.ReadAllLines(ApplicationSettings.iniPathInstrument));
        Directory.Delete(folder, true);
    }

    [Fact]
    public void ParseCommandLineReadsTheLaunchersArgumentsByPosition()
    {
        StartUp.parseCommandLine(new[] { "gauge.exe", "Panel", "4", "True", "250", "Night", "True", "False", "-", "-", "-", "-" });
        Assert.Equal(new object[] { "Panel", "4", true, 250, "Night", true, false, false }, new object[] { InstrumentSettings.panelName, InstrumentSettings.instrumentNumber, InstrumentSettings.lockInstrument, InstrumentSettings.valueReadInterval, InstrumentSettings.instrumentLighting, InstrumentSettings.enableNightMode, InstrumentSettings.showBezel, InstrumentSettings.instrumentLicensed });
        // A shorter argument list with an empty panel name asserts nothing; it only has to parse
        // without throwing.
        StartUp.parseCommandLine(new[] { "gauge.exe", "", "0", "False", "500", "Day", "False", "True" });
    }

    [Fact]
    public void ConvertsBetweenFahrenheitAndCelsius()
    {
        Assert.Equal(100d, Conv.DEGFtoDEGC(212d), 9);
        Assert.Equal(-40d, Conv.DEGCtoDEGF(-40d), 9);
        Assert.Equal(98.6d, Conv.DEGCtoDEGF(37d), 9);
    }

    [Theory]
    [InlineData(false, true, "PilotSystem=1", "CopilotSystem=0", true)]
    [InlineData(false, true, "PilotSystem=0", "CopilotSystem=1", false)]
    [InlineData(true, false, "PilotSystem=0", "CopilotSystem=1", true)]
    [InlineData(true, false, "PilotSystem=1", "CopilotSystem=0", false)]
    public void IsSwitchedOnWhileTheSelectedSystemHasPower(bool copilotSystem, bool pilotSystem, string pilotPower, string copilotPower, bool on)
    {
        // A true copilotSystem flag makes the switch follow CopilotSystem's power, a true
        // pilotSystem flag PilotSystem's.
        PowerUtils.initialize();
        Simulator.Main(new[] { pilotPower, copilotPower });
        Assert.Equal(on, PowerUtils.IsSwitchedOn(copilotSystem, pilotSystem));
    }

    [Fact]
    public void ReadCopiesWhatIsInTheMapsFile()
    {
        EngineData.openOrCreate();
        EngineData.initialize();
        using (FileStream file = File.OpenWrite(Path.Combine(SharedMemory.Folder, "EngineValues")))
        {
            // The double written at byte offset 16 must surface as OilTemp3 after read.
            file.Position = 16;
            file.Write(BitConverter.GetBytes(87.5d), 0, 8);
        }
        EngineData.read();
        Assert.Equal(87.5d, EngineData.data.OilTemp3);
    }
}
