using Teigha.Runtime;

#pragma warning disable 1591
#pragma warning disable 618

namespace Teigha.LayerManager
{
  /// <summary>
  /// Pairs a filter tree's root with its current filter; a default instance has both null.
  /// </summary>
  public struct LayerFilterTree
  {
    internal LayerFilter m_current;
    internal LayerFilter m_root;

    /// <summary>
    /// Arguments are taken root first, then current.
    /// </summary>
    public LayerFilterTree(LayerFilter root, LayerFilter current)
    {
      this.m_current = current;
      this.m_root = root;
    }

    public LayerFilter Current { get { return m_current; } }
    public LayerFilter Root { get { return m_root; } }
  }
}
