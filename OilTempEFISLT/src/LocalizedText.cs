using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[DebuggerNonUserCode]
internal sealed class LocalizedText
{
  private static ResourceManager resourceManager;

  private static CultureInfo resourceCulture;

  internal LocalizedText()
  {
  }

  internal static ResourceManager GetResourceManager()
  {
    if (resourceManager == null)
    {
      resourceManager = new ResourceManager(StringPool.Get(430775138), typeof(LocalizedText).Assembly);
    }
    return resourceManager;
  }

  internal static CultureInfo GetResourceCulture()
  {
    return resourceCulture;
  }

  internal static void SetResourceCulture(CultureInfo culture)
  {
    resourceCulture = culture;
  }
}
