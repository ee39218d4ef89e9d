namespace Teigha.PlottingServices
{
  // Counts the handlers of each event slot; the native plot reactor is registered while any slot
  // has one.
  public sealed unsafe partial class PlotReactorManager
  {
    internal static void AddReactor(int slot)
    {
      if (!m_bReactorAdded)
      {
        m_pPlotReactor = FxCore.PlottingServicesPlotReactor_add();
        m_bReactorAdded = true;
      }
      m_EventMap.TryGetValue(slot, out int count);
      m_EventMap[slot] = count + 1;
    }

    internal static void RemoveReactor(int slot)
    {
      if (!m_EventMap.TryGetValue(slot, out int count))
        return;
      if (count > 1)
        m_EventMap[slot] = count - 1;
      else
        m_EventMap.Remove(slot);
      if (m_EventMap.Count == 0 && m_bReactorAdded)
      {
        FxCore.PlottingServicesPlotReactor_remove(m_pPlotReactor);
        m_pPlotReactor = null;
        m_bReactorAdded = false;
      }
    }

    internal static bool IsSubscribed(int slot) => m_EventMap.TryGetValue(slot, out int count) && count > 0;
  }
}
