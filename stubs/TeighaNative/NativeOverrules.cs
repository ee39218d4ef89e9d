// Stand-in for the native drawing library: overrule registration (a table of overrules by class).
using System;
using System.Collections.Generic;

internal unsafe partial class NativeMethods
{
  static readonly Dictionary<IntPtr, List<IntPtr>> s_overrules = new Dictionary<IntPtr, List<IntPtr>>();

  internal static bool OverrulingEnabled { get; private set; }

  internal static void SetOverrulingEnabled(bool enabled) => OverrulingEnabled = enabled;

  internal static void AddOverrule(OdRxClass* targetClass, OdRxOverrule* overrule, bool atLast)
  {
    lock (s_overrules)
    {
      if (!s_overrules.TryGetValue((IntPtr)targetClass, out var list))
        s_overrules[(IntPtr)targetClass] = list = new List<IntPtr>();
      list.Insert(atLast ? list.Count : 0, (IntPtr)overrule);
    }
  }

  internal static bool HasOverrule(OdRxObject* subject, OdRxClass* targetClass)
  {
    lock (s_overrules)
      return s_overrules.TryGetValue((IntPtr)targetClass, out var list) && list.Count > 0;
  }

  internal static OdResult RemoveOverrule(OdRxClass* targetClass, OdRxOverrule* overrule)
  {
    lock (s_overrules)
      return s_overrules.TryGetValue((IntPtr)targetClass, out var list) && list.Remove((IntPtr)overrule) ? OdResult.eOk : OdResult.eKeyNotFound;
  }
}
