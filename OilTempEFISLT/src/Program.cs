/*
 * Turns on visual styles, then runs the message loop with OilTempIndicatorForm as the main window.
 */
using System;
using System.Windows.Forms;

internal static class Program
{
  [STAThread]
  private static void Main()
  {
    Application.EnableVisualStyles();
    Application.SetCompatibleTextRenderingDefault(false);
    Application.Run(new OilTempIndicatorForm());
  }
}
