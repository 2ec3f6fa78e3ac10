// The rest of StringPool. The program's strings that StringPool hides are not decoded here: Get
// hands back the id's own digits as its text, never null, so each hidden string stays distinct.
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;

internal static partial class StringPool
{
  /// <summary>
  /// How the class was first reached.
  /// </summary>
  [Flags]
  private enum FrameFlags
  {
    Direct = 1,
    Foreign = 2,
    Reflection = 4
  }

  /// <summary>
  /// A frame whose method is there but belongs to no type was emitted at run time.
  /// </summary>
  private static bool IsDynamicCaller(StackTrace trace, int index)
  {
    MethodBase method = trace.GetFrame(index)?.GetMethod();
    return method != null && method.DeclaringType == null;
  }

  internal static string Get(int id)
  {
    return cache.GetOrAdd(id, key => key.ToString(CultureInfo.InvariantCulture));
  }
}
