// Stand-in for the native drawing library: the release of a native selection set held by its wrapper.
namespace Teigha.UserIO
{
  internal unsafe partial class SelectionSetDelayMarshalled
  {
    private void awth() => awtg();

    private void awtg()
    {
      if (m_pImpl != null && m_autoDelete)
        Module1.OdRxObject_release((OdRxObject*)m_pImpl);
      m_pImpl = null;
    }
  }
}
