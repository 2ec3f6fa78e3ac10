/*
 * Exercises the oil temperature form through the Gauge helpers. Each test starts a form with
 * optional settings written as semicolon-separated section/key=value pairs, drives it with
 * simulator values, keys, wheel turns or menu items, and checks named instrument objects or the
 * saved ini. Feeds go through Simulator.Main, so needle and colour checks wait inside Gauge.Pump
 * until the form catches up.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using Xunit;
using Label = PerpetuumSoft.Instrumentation.Model.Label;

public class OilGaugeTests
{
    [Theory]
    [InlineData("OilTemp2", "Fahrenheit", "Celsius", "OilTemp2=100", 212d)]
    [InlineData("OilTemp4", "Celsius", "Fahrenheit", "OilTemp4=212", 100d)]
    [InlineData("OilTemp3", "Celsius", "Celsius", "OilTemp3=90", 90d)]
    [InlineData("OilTemp1", null, null, "OilTemp1=90", 90d)]
    public void ShowsTheSelectedChannelInTheGaugeUnit(string metric, string unit, string displayMetric, string feed, double shown)
    {
        // Rows with a null unit leave unit and displayMetric out so the form's defaults apply; 100
        // Celsius on a Fahrenheit gauge is expected as 212, and 212 Fahrenheit on a Celsius gauge
        // as 100.
        using (Form form = Gauge.Start<OilTempIndicatorForm>("settings/metric=" + metric + (unit == null ? "" : ";settings/unit=" + unit + ";settings/displayMetric=" + displayMetric)))
        {
            Slider needle = Gauge.Object<Slider>(form, "AD1_ind");
            // OilTemp1=50 is fed in every row, so a gauge watching another channel must ignore it;
            // in the last row the later OilTemp1=90 is the value expected.
            Simulator.Main(new[] { "OilTemp1=50", feed });
            Assert.True(Gauge.Pump(() => needle.Value > 0));
            // Once moving, the needle must not already sit on the target to three digits, so it is
            // expected to travel there over several pumped steps.
            Assert.NotEqual(shown, needle.Value, 3);
            Assert.True(Gauge.Pump(() => Math.Abs(needle.Value - shown) < 0.01));
        }
    }

    [Theory]
    [InlineData("", 10d, "Red")]
    [InlineData("", 130d, "Yellow")]
    [InlineData("", 80d, "White")]
    [InlineData(";settings/alarms=False", 10d, null)]
    [InlineData(";settings/redline_lower_low=0;settings/redline_upper_low=40", 30d, "Red")]
    public void ColoursItsWarningByTheBands(string settings, double temperature, string colour)
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>("settings/unit=Celsius" + settings))
        {
            Slider needle = Gauge.Object<Slider>(form, "AD1_ind");
            Simulator.Main(new[] { "OilTemp1=" + temperature });
            Assert.True(Gauge.Pump(() => Math.Abs(needle.Value - temperature) < 0.01));
            // The third label, the backdrop and the second ring sector must share one fill colour;
            // with alarms off all three fills are null, and a redline band of 0 to 40 turns 30
            // degrees red.
            Assert.Equal(new[] { colour, colour, colour }, new[] { "AD1_label3", "AD1_backdrop" }.Select(name => Gauge.Object<Label>(form, name).Fill).Append(Gauge.Object<RingSector>(form, "AD1_ring2").Fill).Select(fill => fill?.Color.Name));
        }
    }

    [Fact]
    public void TakesItsScaleFromTheIniAndReadsItAgainAfterConfigure()
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>("settings/label=CYL OIL;settings/start_value=20;settings/end_value=200;settings/green_lower=60"))
        {
            Scale scale = Gauge.Object<Scale>(form, "AD1_scale");
            Assert.Equal("CYL OIL", Gauge.Object<Label>(form, "AD1_label4").Text);
            Assert.Equal(new[] { 20d, 200d, 60d }, new[] { scale.Minimum, scale.Maximum, Gauge.Object<Slider>(form, "AD1_lyla").Value });
            // The label is changed in the ini outside the form; merely closing the Configure
            // dialog must still make the form reread it.
            Utility.IniFiles.WriteInstrumentIni("settings", "label", "ENG OIL");
            Gauge.Modal<ConfigForm>(Gauge.Item(form, "Configure"), dialog => dialog.Close());
            Assert.Equal("ENG OIL", Gauge.Object<Label>(form, "AD1_label4").Text);
        }
    }

    [Theory]
    [InlineData("ON", "PilotSystem", "CopilotSystem")]
    [InlineData("OFF", "CopilotSystem", "PilotSystem")]
    public void HidesWhileItsPowerIsOff(string powerSwitch, string system, string otherSystem)
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>("settings/switch=" + powerSwitch))
        {
            // The other system is powered while the selected one is not, so the gauge must follow
            // only the system its switch picks: ON means PilotSystem, OFF means CopilotSystem.
            Simulator.Main(new[] { system + "=0", otherSystem + "=1" });
            Assert.True(Gauge.Pump(() => !Gauge.Widget(form).Visible));
            Simulator.Main(new[] { system + "=1" });
            Assert.True(Gauge.Pump(() => Gauge.Widget(form).Visible));
        }
    }

    [Fact]
    public void ScalesByWheelAndKeysUntilLockedAndCloses()
    {
        Form form = Gauge.Start<OilTempIndicatorForm>();
        Gauge.Key(form, Keys.Add);
        Gauge.Key(form, Keys.Add);
        // Two Add presses from the 266 by 64 default record a scale of 1.015, and 266 × 1.015 and
        // 64 × 1.015 round to 270 and 65; one wheel notch down leaves 268.
        Assert.Equal(new System.Drawing.Size(270, 65), form.Size);
        Assert.Equal("1.015", Utility.IniFiles.ReadInstrumentIni("scale", "scale"));
        Gauge.Wheel(form, -120);
        Assert.Equal(268, form.Width);
        Gauge.Item(form, "Reset size").PerformClick();
        Assert.Equal(266, form.Width);
        Gauge.Item(form, "Lock position").PerformClick();
        Gauge.Wheel(form, 120);
        Assert.Equal(266, form.Width);
        Gauge.OpenMenu(form);
        Assert.False(Gauge.Item(form, "Reset size").Enabled);
        Gauge.Item(form, "Close").PerformClick();
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void SavesItsPlaceWhenItLosesFocusAndRestoresItAtStart()
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>())
        {
            form.Location = new System.Drawing.Point(40, 30);
            Gauge.Key(form, Keys.Add);
            Gauge.Item(form, "Lock position").PerformClick();
            Gauge.Defocus(form);
        }
        // A form built with its constructor must come back at the saved place and one-step size,
        // with the lock still checked.
        using (Form form = Gauge.Show(new OilTempIndicatorForm()))
        {
            Assert.Equal(new System.Drawing.Rectangle(40, 30, 268, 64), form.Bounds);
            Assert.True(((ToolStripMenuItem)Gauge.Item(form, "Lock position")).Checked);
        }
    }

    [Fact]
    public void ConfigureShowsTheDefaultsSavesEveryValueOnOkAndNothingOnCancel()
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>())
        {
            // The pipe-separated string lists, in order, the values the dialog must show by
            // default.
            Gauge.CheckSettingsDialog<ConfigForm>(form, "Configure", "False|True|14|0|0|150|140|20|True|20|280|140|150|0|280|Manual|Auto|14|0.1", dialog => { });
        }
    }

    [Fact]
    public void HidesUnlicensedAfterTenMinutes()
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>())
        {
            // The licence timer's tick handler is invoked directly; one tick must hide the widget
            // and stop displayTimer.
            Gauge.Call(form, "OnLicenseTimerTick");
            Assert.False(Gauge.Widget(form).Visible);
            Assert.False(Gauge.Field<Timer>(form, "displayTimer").Enabled);
        }
    }
}
