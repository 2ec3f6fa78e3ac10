using System;
using System.Collections.Generic;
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
    /// A new, active form on a settings file that holds only the given "section/key=value"
    /// entries (split by ';'), shown with every system powered and every reading 0.
    /// </summary>
    internal static T Start<T>(string settings = "") where T : Form, new()
    {
        T form = new T();
        if (File.Exists(IniPath))
        {
            File.Delete(IniPath);
        }
        foreach (string entry in settings.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = entry.Split('/', '=');
            IniFiles.WriteInstrumentIni(parts[0], parts[1], parts[2]);
        }
        Simulator.Main(new[] { "PilotSystem=1", "CopilotSystem=1", "OilTemp1=0", "OilTemp2=0", "OilTemp3=0", "OilTemp4=0", "IndicatedAirspeedPilot=0", "IndicatedAirspeedCopilot=0", "IsDark=0" });
        return Show(form);
    }

    internal static T Show<T>(T form) where T : Form
    {
        form.Show();
        form.Activate();
        Pump(() => Form.ActiveForm == form);
        return form;
    }

    /// <summary>
    /// Makes another window active until the gauge has lost focus (Mono under Xvfb now and then
    /// misses the first change).
    /// </summary>
    internal static void Defocus(Form gauge)
    {
        bool deactivated = false;
        gauge.Deactivate += (sender, e) => deactivated = true;
        using (Form other = new Form())
        {
            for (int tries = 0; tries < 3 && !deactivated; tries++)
            {
                Show(gauge);
                Show(other);
                Pump(() => deactivated, 2000);
            }
        }
    }

    internal static string IniPath => ApplicationSettings.iniPathInstrument.Replace('\\', '/');

    /// <summary>
    /// Runs the message loop until done holds or ms have passed; tells whether done holds.
    /// </summary>
    internal static bool Pump(Func<bool> done, int ms = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done() && watch.ElapsedMilliseconds < ms)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    /// <summary>
    /// Clicks an item that shows a dialog modally; act runs on the dialog once it has been
    /// activated (seen, or active for 300 ms since it was first seen; at the latest after five
    /// seconds) and must close it.
    /// </summary>
    internal static void Modal<TDialog>(ToolStripItem item, Action<TDialog> act) where TDialog : Form
    {
        Stopwatch watch = Stopwatch.StartNew();
        Stopwatch seen = new Stopwatch();
        bool activated = false;
        EventHandler idle = null;
        idle = (sender, e) =>
        {
            TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault();
            if (dialog != null && !seen.IsRunning)
            {
                seen.Start();
                dialog.Activated += (activatedSender, activatedArgs) => activated = true;
            }
            if (dialog != null && (activated || (Form.ActiveForm == dialog && seen.ElapsedMilliseconds > 300) || watch.ElapsedMilliseconds > 5000))
            {
                Application.Idle -= idle;
                act(dialog);
            }
        };
        Application.Idle += idle;
        try
        {
            item.PerformClick();
        }
        finally
        {
            Application.Idle -= idle;
        }
    }

    /// <summary>
    /// Opens a settings dialog from the gauge's menu three times: it shows its defaults and takes a
    /// new value in every field (enter adds what the dialog needs) with OK; it shows them again,
    /// keeps a change while another window is active and drops it on Cancel; it still shows them.
    /// </summary>
    internal static void CheckSettingsDialog<TDialog>(Form form, string item, string defaults, Action<TDialog> enter) where TDialog : Form
    {
        string entered = null;
        Modal<TDialog>(Item(form, item), dialog =>
        {
            Assert.Equal(defaults, Values(dialog));
            foreach (Control field in Fields(dialog))
            {
                switch (field)
                {
                    case TextBox text: text.Text = (field.TabIndex + 100).ToString(); break;
                    case ComboBox list: list.SelectedIndex = list.Items.Count - 1; break;
                    case CheckBox box: box.Checked = !box.Checked; break;
                    case RadioButton radio: radio.Checked = radio.TabIndex == 1; break;
                }
            }
            enter(dialog);
            entered = Values(dialog);
            dialog.AcceptButton.PerformClick();
        });
        Modal<TDialog>(Item(form, item), dialog =>
        {
            Assert.Equal(entered, Values(dialog));
            Fields(dialog).OfType<TextBox>().First().Text = "1";
            bool back = false;
            dialog.Activated += (sender, e) => back = true;
            Defocus(dialog);
            Show(dialog);
            Pump(() => back);
            Assert.Equal("1", Fields(dialog).OfType<TextBox>().First().Text);
            dialog.CancelButton.PerformClick();
        });
        Modal<TDialog>(Item(form, item), dialog =>
        {
            Assert.Equal(entered, Values(dialog));
            dialog.Close();
        });
    }

    /// <summary>
    /// A dialog's fields, in order.
    /// </summary>
    private static IEnumerable<Control> Fields(Control control)
    {
        return control.Controls.Cast<Control>().SelectMany(child => child is TextBox || child is ComboBox || child is CheckBox || child is RadioButton ? new[] { child } : Fields(child));
    }

    private static string Values(Form dialog)
    {
        return string.Join("|", Fields(dialog).Select(field => field is CheckBox box ? box.Checked.ToString() : field is RadioButton radio ? radio.Checked.ToString() : field.Text));
    }

    internal static Widget Widget(Form form) => form.Controls.OfType<Widget>().Single();

    internal static TObject Object<TObject>(Form form, string name) => (TObject)Widget(form).Instrument.GetObject(name);

    internal static ContextMenuStrip Menu(Form form) => (ContextMenuStrip)form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Single(field => field.FieldType == typeof(ContextMenuStrip)).GetValue(form);

    internal static ToolStripItem Item(Form form, string text) => Menu(form).Items.Cast<ToolStripItem>().Single(item => item.Text == text);

    /// <summary>
    /// Opens the gauge's context menu as a right click does, and closes it.
    /// </summary>
    internal static void OpenMenu(Form form)
    {
        Menu(form).Show(Widget(form), System.Drawing.Point.Empty);
        Pump(() => false, 200);
        Menu(form).Close();
    }

    internal static TField Field<TField>(object owner, string name) => (TField)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

    internal static void Call(object owner, string name) => owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });

    /// <summary>
    /// Raises an event on a control as Windows Forms does, through its protected On method.
    /// </summary>
    internal static void Raise(Control control, string method, EventArgs args)
    {
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
    }

    internal static void Key(Form form, Keys key) => Raise(Widget(form), "OnKeyDown", new KeyEventArgs(key));

    internal static void Wheel(Form form, int delta) => Raise(Widget(form), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, delta));
}
