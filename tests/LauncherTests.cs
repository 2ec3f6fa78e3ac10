using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Utility;
using Xunit;

/// <summary>
/// A panel launcher's start: the gauge's own Main runs in a child process under the launcher's
/// eleven arguments (this program's Main is that child), and the child tells what its form offers.
/// </summary>
public class LauncherTests
{
    [Theory]
    [InlineData("oil", @"TempGaugeEFIS\PanelA\7.ini")]
    [InlineData("airspeed", @"Resource\data\PanelA_7.instrument")]
    public void KeepsItsSettingsPerPanelAndHidesCloseAndALockedMenu(string gauge, string settingsFile)
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Assembly.GetExecutingAssembly().Location + "\" PanelA 7 True 100 Day False True - - - -");
        start.UseShellExecute = false;
        start.RedirectStandardOutput = true;
        start.EnvironmentVariables["GAUGE"] = gauge;
        using (Process child = Process.Start(start))
        {
            if (!child.WaitForExit(30000))
            {
                child.Kill();
            }
            Assert.Equal(ApplicationSettings.dataFilePath + settingsFile + " Close=False Menu=False", child.StandardOutput.ReadToEnd());
        }
    }

    /// <summary>
    /// The child: once the gauge's form has loaded, prints its settings file, whether its menu
    /// offers Close and whether it has a context menu, then ends.
    /// </summary>
    private static void Main()
    {
        Application.Idle += (sender, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(shown => shown.Visible);
            if (form != null)
            {
                Console.Write(ApplicationSettings.iniPathInstrument + " Close=" + Gauge.Menu(form).Items.Cast<ToolStripItem>().Last().Available + " Menu=" + (Gauge.Widget(form).ContextMenuStrip != null));
                Environment.Exit(0);
            }
        };
        Type gauge = Environment.GetEnvironmentVariable("GAUGE") == "oil" ? typeof(OilTempIndicatorForm) : typeof(AirspeedIndicatorForm);
        gauge.Assembly.EntryPoint.Invoke(null, null);
    }
}
