/*
 * Drives the airspeed gauge's form through Gauge. Each test starts the form on a fresh settings
 * file built from "section/key=value" entries, writes values into the shared maps with
 * Simulator.Main, pumps the message loop, and then compares what the instrument objects, the form
 * or the ini file hold. Readings are compared as space-joined numbers formatted "0.##". In that
 * format a string such as "90 166.68 1" lists needleIAS, maskOverSpeed and flagPower in that
 * order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using Utility;
using Xunit;

public class AirspeedGaugeTests
{
    /// <summary>
    /// With default settings the pilot's 120 is expected, and IASkts=IAScopilot selects the
    /// copilot's 90. MinimumValue=130 keeps the needle at 0 for 120. With flagPower=Copilot and the
    /// copilot system off, all three read 0, even though Start left the pilot system powered.
    /// </summary>
    [Theory]
    [InlineData("", "PilotSystem=1", "120 120 1")]
    [InlineData("INSTRUMENTIAS/IASkts=IAScopilot;INSTRUMENTIAS/slidOvrSpd=2", "PilotSystem=1", "90 166.68 1")]
    [InlineData("INSTRUMENTIAS/MinimumValue=130", "PilotSystem=1", "0 0 1")]
    [InlineData("INSTRUMENTIAS/flagPower=Copilot", "CopilotSystem=0", "0 0 0")]
    public void ShowsTheSelectedAirspeedWhileItsPowerIsOn(string settings, string power, string shown)
    {
        using (Form form = Gauge.Start<AirspeedIndicatorForm>(settings))
        {
            Slider needle = Gauge.Object<Slider>(form, "needleIAS");
            // This is a function rather than a value, so each call reads the sliders afresh.
            Func<string> values = () => string.Join(" ", new[] { "needleIAS", "maskOverSpeed", "flagPower" }.Select(name => Gauge.Object<Slider>(form, name).Value.ToString("0.##")));
            // The power argument is written last, so it overrides the both-systems-powered state
            // that Start wrote.
            Simulator.Main(new[] { "IndicatedAirspeedPilot=120", "IndicatedAirspeedCopilot=90", power });
            // Where the needle is expected to stay at 0, there is no change to wait for, so the
            // loop runs for a fixed 1.5 seconds.
            if (shown.StartsWith("0 "))
            {
                Gauge.Pump(() => false, 1500);
            }
            else
            {
                Assert.True(Gauge.Pump(() => needle.Value > 0));
                // The first moved reading must differ from the final one, so the values have to
                // arrive in steps rather than all at once.
                Assert.NotEqual(shown, values());
            }
            // Pump's result is not checked here; the next assert reports the values actually held.
            Gauge.Pump(() => values() == shown);
            Assert.Equal(shown, values());
        }
    }

    /// <summary>
    /// Each expected string is Scaleb's Maximum followed by the start and sweep angles of arcVNE,
    /// arcVNO, arcOvrSpd and arcOvrSpdMark. For example, EndValue=240 gives a maximum of 240.
    /// </summary>
    [Theory]
    [InlineData("", "140 123.43 56.57 137.14 106.29 243.43 48 290.43 3")]
    [InlineData("SCALESETTINGS/EndValue=240;SCALESETTINGS/VNE=40;SCALESETTINGS/VNO=100;SCALESETTINGS/VNEB=50;SCALESETTINGS/VFEB=110;SCALESETTINGS/VFE=120;SCALESETTINGS/VNOB=180;SCALESETTINGS/OvrSPDBarber=200", "240 100 60 110 60 180 60 259 3")]
    public void SetsItsScaleAndArcsFromScaleSettings(string settings, string shown)
    {
        using (Form form = Gauge.Start<AirspeedIndicatorForm>(settings))
        {
            var arcs = new[] { "arcVNE", "arcVNO", "arcOvrSpd", "arcOvrSpdMark" }.Select(name => Gauge.Object<RingSector>(form, name)).SelectMany(arc => new[] { arc.StartAngle, arc.SweepAngle });
            Assert.Equal(shown, string.Join(" ", arcs.Prepend(Gauge.Object<Scale>(form, "Scaleb").Maximum).Select(value => value.ToString("0.##"))));
        }
    }

    /// <summary>
    /// The cases expect dayObjects to show for Day lighting with night mode on and IsDark=1. They
    /// expect neither group for IsDark=0 or for night mode off, and nightObjects alone under Night
    /// lighting.
    /// </summary>
    [Theory]
    [InlineData("Day", "True", "IsDark=1", true, false)]
    [InlineData("Day", "True", "IsDark=0", false, false)]
    [InlineData("Day", "False", "IsDark=1", false, false)]
    [InlineData("Night", "True", "IsDark=1", false, true)]
    public void ShowsItsDayOrNightObjectsWhenDark(string lighting, string nightMode, string dark, bool day, bool night)
    {
        // This runs before Start constructs the form, so the form is built with these settings in
        // place.
        StartUp.parseCommandLine(new[] { "AirspeedIndicatorlT.exe", "", "0", "False", "500", lighting, nightMode, "True" });
        try
        {
            using (Form form = Gauge.Start<AirspeedIndicatorForm>())
            {
                Simulator.Main(new[] { dark });
                // With no condition to wait on, the loop runs a fixed second, twice the 500 ms
                // read interval set above.
                Gauge.Pump(() => false, 1000);
                Assert.Equal(new[] { day, night }, new[] { "dayObjects", "nightObjects" }.Select(name => Gauge.Object<Group>(form, name).Visible));
            }
        }
        finally
        {
            // Restores InstrumentSettings' defaults even when an assert fails, because those
            // fields are static and later tests rely on them.
            StartUp.parseCommandLine(new[] { "AirspeedIndicatorlT.exe", "", "0", "False", "500", "Day", "False", "True" });
        }
    }

    [Fact]
    public void ZoomsByWheelAndKeysUntilClickThroughAndCloses()
    {
        // There is no using block because the Close item at the end is expected to dispose the
        // form, as the last assert checks.
        Form form = Gauge.Start<AirspeedIndicatorForm>();
        Gauge.Key(form, Keys.Add);
        // After the Add key and a wheel delta of 240, the form is expected to grow from 260 to 266
        // pixels and the ini to hold a zoom of 1.0225.
        Gauge.Wheel(form, 240);
        Assert.Equal(new Size(266, 266), form.Size);
        Assert.Equal("1.0225", IniFiles.ReadInstrumentIni("INSTRUMENTSIZE", "ZoomScale"));
        Gauge.Item(form, "Reset Scale").PerformClick();
        Assert.Equal(260, form.Width);
        Gauge.Item(form, "Click Through").PerformClick();
        // After Click Through, neither the key nor the wheel is expected to change the width.
        Gauge.Key(form, Keys.Add);
        Gauge.Wheel(form, 120);
        Assert.Equal(260, form.Width);
        Gauge.OpenMenu(form);
        Assert.False(Gauge.Item(form, "Reset Scale").Enabled);
        Gauge.Item(form, "Close").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SavesItsBezelAndPlaceAndRestoresThemAtStart()
    {
        using (Form form = Gauge.Start<AirspeedIndicatorForm>())
        {
            Assert.True(Gauge.Object<Group>(form, "bezelObject").Visible);
            Gauge.Item(form, "Hide Bezel").PerformClick();
            Assert.False(Gauge.Object<Group>(form, "bezelObject").Visible);
            form.Location = new Point(50, 20);
            Gauge.Item(form, "Click Through").PerformClick();
            // The first form loses focus before it is disposed; the second form's asserts expect
            // its bezel, place and click-through state to be read back.
            Gauge.Defocus(form);
        }
        // Show is used rather than Start, because Start deletes the settings file that the first
        // form left.
        using (Form form = Gauge.Show(new AirspeedIndicatorForm()))
        {
            Assert.False(Gauge.Object<Group>(form, "bezelObject").Visible);
            Assert.Equal(new Point(50, 20), form.Location);
            Assert.True(((ToolStripMenuItem)Gauge.Item(form, "Click Through")).Checked);
            Gauge.Item(form, "Show Bezel").PerformClick();
            Assert.True(Gauge.Object<Group>(form, "bezelObject").Visible);
            // A null result means the file, section or key is missing, so showing the bezel is
            // expected to remove the BezelVisible entry.
            Assert.Null(IniFiles.ReadInstrumentIni("BEZELGROUP", "BezelVisible"));
        }
    }

    [Fact]
    public void ConfigurationShowsSavesAndCancelsItsValues()
    {
        using (Form form = Gauge.Start<AirspeedIndicatorForm>())
        {
            // Entering a vertical pitch or offset fills in the horizontal offset or pitch.
            Gauge.CheckSettingsDialog<InstrumentSettingsForm>(form, "Configuration", "False|True|-237034466|-237034466|-237033986|-237034043|-237034021|-237034021|-237033986|-237034043|-237034248|-237034005|-237034474", dialog =>
            {
                // enter runs after each text box has been set to 100 plus its TabIndex. For
                // example, appending 5 turns a field at TabIndex 11 from 111 into 1115.
                Gauge.Field<TextBox>(dialog, "VerticalPitchTextBox").Text += "5";
                Gauge.Field<TextBox>(dialog, "VerticalOffsetTextBox").Text += "5";
            });
            // The horizontal pitch shows only in the file, where the dialog reads it: its section
            // and key are hidden strings, which StringPool's stand-in names by their ids.
            Assert.Equal("1165", IniFiles.ReadInstrumentIni("-237034010", "-237034040"));
        }
    }

    [Fact]
    public void HidesUnlicensedAfterTenMinutes()
    {
        using (Form form = Gauge.Start<AirspeedIndicatorForm>())
        {
            // Gauge.Call invokes the private handler directly, with the form as sender and
            // EventArgs.Empty, so the ten-minute wait is skipped. With instrumentLicensed at its
            // false default, the widget is expected to be hidden.
            Gauge.Call(form, "hideASI");
            Assert.False(Gauge.Widget(form).Visible);
        }
    }
}
