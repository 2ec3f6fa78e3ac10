/*
 * Declares a source that reports readiness, returns an untyped value, and can reset.
 */
using System.Drawing.Text;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation;

internal interface IStateSource
{
	bool IsReady();

	object GetValue();

	void Reset();
}
