/*
 * Holds a static int-to-string cache and reader state. In its static constructor it inspects the
 * call stack to classify the frame that set off type initialization. The result goes into
 * callerFlags, and a derived value is added into seed.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;

internal static partial class StringPool
{
  private sealed class StreamBuffer
  {
    private Stream stream;

    private byte[] buffer;

    public StreamBuffer(Stream source)
    {
      stream = source;
      buffer = new byte[4];
    }
  }

  private static byte[] data;

  private static int seed;

  private static byte[] key;

  private static short marker;

  private static StreamBuffer reader;

  private static int position;

  /// <summary>
  /// A concurrent dictionary, so lookups from several threads can share the cache.
  /// </summary>
  private static ConcurrentDictionary<int, string> cache;

  private static FrameFlags callerFlags;

  private static int count;

  [MethodImpl(MethodImplOptions.NoInlining)]
  static StringPool()
  {
    int mask = -1082899740;
    int salt = 58599499 ^ mask;
    cache = new ConcurrentDictionary<int, string>();
    int frameIndex = 2;
    // Skips two frames and then reads the first frame left, at index 0.
    StackTrace trace = new StackTrace(frameIndex, false);
    frameIndex -= 2;
    StackFrame frame = trace.GetFrame(frameIndex);
    int callerIndex = frameIndex;
    // If the shortened trace has no frame, it falls back to a full trace and takes frame 1.
    if (frame == null)
    {
      trace = new StackTrace();
      callerIndex = 1;
      frame = trace.GetFrame(callerIndex);
    }
    int value = ~-(-~~-~-~-~(-1055684033 - mask - salt)) ^ ~-~-(-~-~~-~(mask + -1847884335 ^ salt));
    MethodBase method = frame != null ? frame.GetMethod() : null;
    if (frame != null)
    {
      value ^= ~-~-(-~~-(-~~((mask ^ -1907370069) + salt)));
    }
    Type callerType = method != null ? method.DeclaringType : null;
    // Three cases: a RuntimeMethodHandle declaring type sets Reflection. A missing declaring type
    // sets Foreign or Direct depending on IsDynamicCaller. Any other type sets Foreign.
    if (callerType == typeof(RuntimeMethodHandle))
    {
      value ^= 2071900346 - mask - salt + frameIndex;
      callerFlags |= FrameFlags.Reflection;
    }
    else if (callerType == null)
    {
      if (IsDynamicCaller(trace, callerIndex))
      {
        callerFlags |= FrameFlags.Foreign;
        value ^= -~-~~-(-~~(mask + -2071886386 ^ salt)) - frameIndex;
      }
      else
      {
        callerFlags |= FrameFlags.Direct;
        value ^= -~-~~-(-~~((-58636680 ^ mask) + salt));
      }
    }
    else
    {
      value ^= ~-(-~~-~-~(57281434 - mask ^ salt)) - frameIndex;
      callerFlags |= FrameFlags.Foreign;
    }
    // Adds to seed rather than replacing it.
    seed += value;
  }
}
