/*
 * Configures a prompt that picks a single entity: a message and optional keywords passed to the
 * base, a list of allowed runtime classes, a reject message, and flags for empty input and objects
 * on locked layers. AddAllowedClass needs SetRejectMessage to have been called first. While the
 * inherited m_readOnly flag is set, the class-list methods, SetRejectMessage and the
 * AllowObjectOnLockedLayer setter throw InvalidOperationException. Classes are resolved through
 * RXObject.GetClass and compared by their unmanaged object pointer.
 */
using System;
using System.Collections;
using Teigha.Runtime;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptEntityOptions class.
  /// </summary>

  public class PromptEntityOptions : PromptEditorOptions
  {
    /// <summary>
    /// Constructor
    /// </summary>

    public PromptEntityOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
    {
      // Objects on locked layers are refused unless a caller opts in.
      m_allowObjectOnLockedLayer = false;
    }

    /// <summary>
    /// Constructor
    /// </summary>

    public PromptEntityOptions(string message) : base(message)
    {
      m_allowObjectOnLockedLayer = false;
    }

    /// <summary>
    /// Method AddAllowedClass
    /// </summary>

    public void AddAllowedClass(Type type, bool exactMatch)
    {
      if (m_readOnly)
        throw new InvalidOperationException();

      // The reject message must come first, so SetRejectMessage then AddAllowedClass is the
      // required order.
      if (m_rejectMessage == null)
        throw new InvalidOperationException("Use SetRejectMessage first.");

      RXClass imp = Teigha.Runtime.RXObject.GetClass(type);
      // A type with no runtime class is ignored silently rather than raising an error.
      if (imp == null)
      {
        GC.KeepAlive(this);
        return;
      }

      // The list is created lazily on the first allowed class, so a null list means no class
      // restriction has been set.
      if (m_allowedClasses == null)
        m_allowedClasses = new ArrayList();
        
      // Entries whose class has the same unmanaged pointer get the new exactMatch value before the
      // new entry is appended.
      foreach (AllowedClass allowedClass in m_allowedClasses)
      {
        IntPtr _imp = imp.UnmanagedObject;
        if (allowedClass.ClassToMatch.UnmanagedObject == _imp)
          allowedClass.ExactMatch = exactMatch;
      }

      m_allowedClasses.Add(new AllowedClass(imp, exactMatch));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Method RemoveAllowedClass
    /// </summary>

    public void RemoveAllowedClass(Type type)
    {
      if (m_readOnly)
        throw new InvalidOperationException();

      if (m_allowedClasses != null)
      {
        // Removal uses the same pointer comparison as AddAllowedClass, and a type with no runtime
        // class is ignored.
        RXObject imp = RXObject.GetClass(type);
        if (imp == null)
        {
          GC.KeepAlive(this);
          return;
        }
        
        for (int i = 0; i < m_allowedClasses.Count; i++)
        {
          IntPtr _imp = imp.UnmanagedObject;
          if (((AllowedClass)m_allowedClasses[i]).ClassToMatch.UnmanagedObject == _imp)
            m_allowedClasses.RemoveAt(i);
        }
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Method SetRejectMessage
    /// </summary>

    public void SetRejectMessage(String message)
    {
      if (m_readOnly)
        throw new InvalidOperationException();

      m_rejectMessage = message;
    }

    /// <summary>
    /// Property AllowNone
    /// </summary>
    /// 
    public bool AllowNone
    {
      get
      {
        return m_allowNone;
      }
      set
      {
        m_allowNone = value;
      }
    }

    /// <summary>
    /// Property AllowObjectOnLockedLayer
    /// </summary>

    public bool AllowObjectOnLockedLayer
    {
      get
      {
        return m_allowObjectOnLockedLayer;
      }
      set
      {
        if (m_readOnly)
          throw new InvalidOperationException();

        m_allowObjectOnLockedLayer = value;
      }
    }

    private bool m_allowNone;
    private ArrayList m_allowedClasses;
    private bool m_allowObjectOnLockedLayer;
    private string m_rejectMessage;
  }
}
