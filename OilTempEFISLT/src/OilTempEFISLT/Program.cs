/*
 * Runs the Windows Forms message loop with the gauge form as its main window.
 */
#region Using directives

using System.Windows.Forms;

#endregion

namespace OilTempEFISLT {
	public class Program {

		static void Main() {
            Application.Run(new OilTempIndicatorForm());
		}
	}
}
