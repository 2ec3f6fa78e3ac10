using System;
using System.Drawing;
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
    public void ShowsTheSelectedChannelInTheGaugeUnit(string metric, string unit, string displayMetric, string feed, double shown)
    {
        using (Form form = Gauge.Start<OilTempIndicatorForm>("settings", "metric", metric, "settings", "unit", unit, "settings", "displayMetric", displayMetric))
        {
            Slider needle = Gauge.Object<Slider>(form, "AD1_ind");
            Simulator.Main(new[] { "OilTemp1=50", feed });
            Assert.True(Gauge.Pump(() => needle.Value > 0));
            Assert.NotEqual(shown, needle.Value, 3);
            Assert.True(Gauge.Pump(() => Math.Abs(needle.Value - shown) < 0.01));
        }
    }
}
