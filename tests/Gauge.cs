using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts a gauge's form as its Main does, under Xvfb with a window manager, feeds it through the
/// simulator stand-in and reads what it shows.
/// </summary>
internal static class Gauge
{
    /// <summary>
    /// A new form on a settings file that holds only the given section, key, value triples, shown
    /// with every system powered and every reading 0.
    /// </summary>
    internal static T Start<T>(params string[] settings) where T : Form, new()
    {
        T form = new T();
        File.Delete(IniPath);
        for (int i = 0; i < settings.Length; i += 3)
        {
            IniFiles.WriteInstrumentIni(settings[i], settings[i + 1], settings[i + 2]);
        }
        Simulator.Main(new[] { "PilotSystem=1", "CopilotSystem=1", "OilTemp1=0", "OilTemp2=0", "OilTemp3=0", "OilTemp4=0", "IndicatedAirspeedPilot=0", "IndicatedAirspeedCopilot=0", "IsDark=0" });
        form.Show();
        Pump(() => false, 200);
        return form;
    }

    internal static string IniPath => ApplicationSettings.iniPathInstrument.Replace('\\', '/');

    /// <summary>
    /// Runs the message loop until done holds or ms have passed; tells whether done holds.
    /// </summary>
    internal static bool Pump(Func<bool> done, int ms = 3000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    internal static Widget Widget(Form form) => form.Controls.OfType<Widget>().Single();

    internal static TObject Object<TObject>(Form form, string name) => (TObject)Widget(form).Instrument.GetObject(name);

    internal static ContextMenuStrip Menu(Form form) => (ContextMenuStrip)form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Single(field => field.FieldType == typeof(ContextMenuStrip)).GetValue(form);

    internal static TField Field<TField>(object owner, string name) => (TField)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    /// <summary>
    /// Raises an event on a control as Windows Forms does, through its protected On method.
    /// </summary>
    internal static void Raise(Control control, string method, EventArgs args)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
    }
}
