using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.UserIO
{
  public enum PromptStatus
  {
    OK,
  }

  public enum SelectionMethod
  {
  }

  public enum SelectionFlags
  {
    Normal = 0,
  }

  public delegate void CommandEventHandler(object sender, CommandEventArgs e);

  public delegate void UnknownCommandEventHandler(object sender, UnknownCommandEventArgs e);

  // Inherit from this class to drag an entity while the user gives input.
  public abstract class Jig
  {
    internal Jig()
    {
    }
  }

  public class PromptCornerOptions : PromptEditorOptions
  {
    private Point3d m_basePoint;

    public PromptCornerOptions(string message) : base(message)
    {
    }

    public Point3d BasePoint
    {
      get => m_basePoint;
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();
        m_basePoint = value;
      }
    }
  }

  // The keywords of a prompt; one of them may be the default.
  public sealed class KeywordCollection : IEnumerable
  {
    private readonly List<Keyword> m_keywords = new List<Keyword>();
    private Keyword m_default;
    private bool m_readOnly;

    public KeywordCollection()
    {
    }

    // A native keyword list: local names separated by spaces, then "_" and the global names.
    internal unsafe KeywordCollection(char* keywords)
    {
      string[] names = keywords == null ? new string[0] : new string(keywords).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
      int split = Array.IndexOf(names, "_");
      int count = split < 0 ? names.Length : split;
      for (int i = 0; i < count; i++)
        Add(split < 0 || split + 1 + i >= names.Length ? names[i] : names[split + 1 + i], names[i], names[i]);
      m_readOnly = true;
      foreach (Keyword keyword in m_keywords)
        keyword.IsReadOnly = true;
    }

    public int Count => m_keywords.Count;
    public Keyword this[int index] => m_keywords[index];
    public bool IsReadOnly => m_readOnly;

    public Keyword Default
    {
      get => m_default;
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();
        if (value != null && !m_keywords.Contains(value))
          throw new ArgumentException();
        m_default = value;
      }
    }

    public void Add(string globalName, string localName, string displayName)
    {
      if (m_readOnly)
        throw new InvalidOperationException();
      m_keywords.Add(new Keyword(this) { GlobalName = globalName, LocalName = localName, DisplayName = displayName, Enabled = true, Visible = true });
    }

    public void Add(string globalName) => Add(globalName, globalName, globalName);

    public IEnumerator GetEnumerator() => m_keywords.GetEnumerator();
  }

  // Splits "Message [Display1/Display2] <Default>" into the message and its keywords; the global
  // names, separated by spaces, pair with the display names in order.
  internal sealed class PromptParser
  {
    public string Prompt { get; private set; }
    public KeywordCollection Keywords { get; } = new KeywordCollection();

    public void Parse(string messageAndKeywords, string globalKeywords)
    {
      if (messageAndKeywords == null)
        throw new ArgumentNullException(nameof(messageAndKeywords));
      int open = messageAndKeywords.IndexOf('[');
      int close = open < 0 ? -1 : messageAndKeywords.IndexOf(']', open);
      if (close < 0)
      {
        Prompt = messageAndKeywords;
        return;
      }
      Prompt = messageAndKeywords.Substring(0, open).TrimEnd();
      string[] displays = messageAndKeywords.Substring(open + 1, close - open - 1).Split('/');
      string[] globals = (globalKeywords ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
      if (globals.Length != 0 && globals.Length != displays.Length)
        throw new ArgumentException("The global keywords do not match the keywords of the message.", nameof(globalKeywords));
      for (int i = 0; i < displays.Length; i++)
      {
        string display = displays[i].Trim();
        Keywords.Add(globals.Length == 0 ? display : globals[i], display, display);
      }
      int lt = messageAndKeywords.IndexOf('<', close);
      int gt = lt < 0 ? -1 : messageAndKeywords.IndexOf('>', lt);
      if (gt > lt + 1)
      {
        string name = messageAndKeywords.Substring(lt + 1, gt - lt - 1).Trim();
        foreach (Keyword keyword in Keywords)
          if (string.Equals(keyword.LocalName, name, StringComparison.OrdinalIgnoreCase))
            Keywords.Default = keyword;
      }
    }
  }

  internal unsafe partial class SelectionSetDelayMarshalled
  {
    internal bool m_autoDelete;

    // A selection set of the application, which releases it when autoDelete is false.
    internal SelectionSetDelayMarshalled(void* set, bool autoDelete, SelectionFlags flags = SelectionFlags.Normal)
    {
      m_pImpl = (OdDbSelectionSet*)set;
      m_autoDelete = autoDelete;
    }

    public sealed override int Count => m_pImpl == null ? 0 : Module1.OdDbSelectionSet_numEntities(m_pImpl);
  }

  internal sealed unsafe class SelectedObjectEnumerator : IEnumerator
  {
    private readonly SelectionSetDelayMarshalled m_set;
    private int m_index = -1;

    internal SelectedObjectEnumerator(SelectionSetDelayMarshalled set) => m_set = set;

    public bool MoveNext() => ++m_index < m_set.Count;
    public void Reset() => m_index = -1;

    public object Current =>
      new SelectedObject(new ObjectId((IntPtr)Module1.OdDbSelectionSet_objectIdAt(m_set.m_pImpl, m_index)),
        (SelectionMethod)Module1.OdDbSelectionSet_method(m_set.m_pImpl, m_index), 0);
  }
}
