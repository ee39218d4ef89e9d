/*
 * Configures an entity-pick prompt. Besides the message and keywords handled by the base, it keeps
 * a lazily created list of AllowedClass filters, a rejection message and a locked-layer flag.
 * Public callers add or remove filters by .NET Type, which is first mapped to an RXClass. The
 * internal constructor and AddAllowedClassInternal take native-side text or an RXClass directly.
 * Filters are matched by the native pointer of their class, so two wrappers of one class count as
 * the same. Each public method and setter declared here, except the forwarded AllowNone, calls
 * throwIfReadOnly first.
 */
#pragma warning disable 1591

namespace Teigha.EditorInput
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;

  using Runtime;
  using Logging;

  public sealed class PromptEntityOptions : PromptEditorOptions
  {
    /// <summary>
    /// Public construction always starts with objects on locked layers disallowed; only the
    /// internal constructor can start with them allowed.
    /// </summary>
    public PromptEntityOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1067, "Teigha::EditorInput::PromptEntityOptions::PromptEntityOptions", new LogData(messageAndKeywords, globalKeywords)))
      {
        m_allowObjectOnLockedLayer = (false);
      }
    }

    public PromptEntityOptions(string message) : base(message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1060, "Teigha::EditorInput::PromptEntityOptions::PromptEntityOptions", new LogData(message)))
      {
        m_allowObjectOnLockedLayer = (false);
      }
    }

    /// <summary>
    /// Used for native-side construction. The prompt and keyword pointers go to the base unchanged
    /// and are copied into strings here only for the log entry. The locked-layer flag comes from
    /// the caller instead of defaulting to false.
    /// </summary>
    internal unsafe PromptEntityOptions(char* promptString, int initGetFlags, char* pKeywords, [MarshalAs(UnmanagedType.U1)] bool allowObjectOnLockedLayer) : base(promptString, initGetFlags, pKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1053, "Teigha::EditorInput::PromptEntityOptions::PromptEntityOptions", new LogData(new string(promptString), initGetFlags, new string(pKeywords), allowObjectOnLockedLayer)))
      {
        m_allowObjectOnLockedLayer = (allowObjectOnLockedLayer);
      }
    }

    /// <summary>
    /// Returns without change when the Type maps to no RXClass. Otherwise the loop assigns
    /// exactMatch to every existing entry for the same native class, and then a new entry is
    /// appended anyway, so adding one type three times leaves three entries for it.
    /// </summary>
    public void AddAllowedClass(Type type, [MarshalAs(UnmanagedType.U1)] bool exactMatch)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1073, "Teigha::EditorInput::PromptEntityOptions::AddAllowedClass", new LogData(type, exactMatch)))
      {
        throwIfReadOnly();

        RXClass type2 = RXObject.GetClass(type);
        if (type2 == null)
        {
          GC.KeepAlive(this);
          return;
        }

        if (m_allowedClasses == null)
          m_allowedClasses = new ArrayList();

        foreach (object item in m_allowedClasses)
        {
          AllowedClass allowedClass = (AllowedClass)item;

          // Entries are compared by the native object each RXClass wraps, not by wrapper
          // reference.
          IntPtr ptr = type2.UnmanagedObject;
          if (allowedClass.ClassToMatch.UnmanagedObject == ptr)
            allowedClass.ExactMatch = exactMatch;
        }

        m_allowedClasses.Add(new AllowedClass(type2, exactMatch));
        // GC.KeepAlive keeps this options object reachable up to this point while the method runs.
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Does nothing when no filter was ever added or when the Type maps to no RXClass. Otherwise it
    /// removes every entry for that native class, not just the first one.
    /// </summary>
    public void RemoveAllowedClass(Type type)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1096, "Teigha::EditorInput::PromptEntityOptions::RemoveAllowedClass", new LogData(type)))
      {
        throwIfReadOnly();
        if (m_allowedClasses != null)
        {
          RXClass type2 = RXObject.GetClass(type);
          if (type2 == null)
          {
            GC.KeepAlive(this);
            return;
          }

          // RemoveAt(i--) steps the index back so the entry that moved into slot i is checked
          // next. With A, B, B and B removed: i=1 removes B and returns to 0, then i=1 finds the
          // second B and removes it, leaving A.
          for (int i = 0; i < m_allowedClasses.Count; i++)
          {
            IntPtr ptr = type2.UnmanagedObject;
            if (((AllowedClass)m_allowedClasses[i]).ClassToMatch.UnmanagedObject == ptr)
              m_allowedClasses.RemoveAt(i--);
          }

          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Stores the text as given after the read-only check; nothing here rejects null or empty text.
    /// </summary>
    public void SetRejectMessage(string message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1115, "Teigha::EditorInput::PromptEntityOptions::SetRejectMessage", new LogData(message)))
      {
        throwIfReadOnly();
        m_rejectMessage = message;
      }
    }

    /// <summary>
    /// Forwards both ways to the inherited AllowNone without adding checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public new bool AllowNone
    {
      get
      {
        return base.AllowNone;
      }
      set
      {
        base.AllowNone = value;
      }
    }

    /// <summary>
    /// Write-only. It replaces the false set by the public constructors or the value passed to the
    /// internal one.
    /// </summary>
    public bool AllowObjectOnLockedLayer
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1129, "Teigha::EditorInput::PromptEntityOptions::AllowObjectOnLockedLayer::set", new LogData(value)))
        {
          throwIfReadOnly();

          m_allowObjectOnLockedLayer = (value);
        }
      }
    }

    /// <summary>
    /// Internal counterpart of AddAllowedClass that takes an RXClass directly, so it has no Type
    /// lookup and no read-only check. A null class is ignored, and the update-then-append steps are
    /// the same as in the public method.
    /// </summary>
    internal void AddAllowedClassInternal(RXClass type, [MarshalAs(UnmanagedType.U1)] bool exactMatch)
    {
      if (type == null)
      {
        GC.KeepAlive(this);
        return;
      }

      if (m_allowedClasses == null)
        m_allowedClasses = new ArrayList();

      foreach (object item in m_allowedClasses)
      {
        AllowedClass allowedClass = (AllowedClass)item;

        IntPtr ptr = type.UnmanagedObject;
        if (allowedClass.ClassToMatch.UnmanagedObject == ptr)
          allowedClass.ExactMatch = exactMatch;
      }

      m_allowedClasses.Add(new AllowedClass(type, exactMatch));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Stays null until the first successful add; RemoveAllowedClass treats null as an empty list.
    /// </summary>
    ArrayList m_allowedClasses;

    bool m_allowObjectOnLockedLayer;

    string m_rejectMessage;
  }
}
