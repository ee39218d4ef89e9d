namespace Teigha.UserIO
{

  using Teigha.Runtime;
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// <para>The PromptOptions class is abstract base class for all user input prompt classes.</para>
  /// <para>Corresponds to native type 'AcEdPromptOptions'</para>
  /// </summary>

  public abstract class PromptOptions
  {
    private bool m_appendKeywords;
    private object m_defaultValue;
    private KeywordCollection m_keywords;
    /// <summary>
    /// The prompt string displayed to the user.
    /// </summary>
    protected string m_prompt;
    /// <summary>
    /// Returns whether the receiver has been rendered read-only.
    /// </summary>
    protected bool m_readOnly;
    /// <summary>
    /// True exactly when a default object is stored. Setting true stores nothing and only makes
    /// sure a keyword collection exists. Setting false discards the stored default. Neither path
    /// checks the read-only flag.
    /// </summary>
    private protected bool UseDefaultValue
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_defaultValue != null;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (m_keywords == null)
        {
          m_keywords = new KeywordCollection();
        }
        if (!value)
        {
          m_defaultValue = null;
        }
      }
    }
    /// <summary>
    /// The getter throws NullReferenceException when no default is stored, so test UseDefaultValue
    /// first. Only the setter honours the read-only flag.
    /// </summary>
    private protected object DefaultValueWorker
    {
      get
      {
        object ptr = m_defaultValue;
        if (ptr == null)
        {
          throw new System.NullReferenceException("DefaultValue is not set.");
        }
        return ptr;
      }
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_defaultValue = value;
      }
    }
    private protected bool HasDefaultKeyword
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Keywords never returns null, so this tests only for a default keyword. KeepAlive keeps
        // this instance reachable until the read is done.
        bool result = !(Keywords.Default == null);
        System.GC.KeepAlive(this);

        return result;
      }
    }

    /// <summary>
    /// <para>Constructs a PromptOptions object from the given values.</para>
    /// </summary>
    /// <param name="messageAndKeywords">If an object is constructed using this variant of the constructor, 
    /// any existing prompt or keyword collection will first be cleared. The provided set of keywords will then 
    /// be parsed, and the prompt string will be set (subsequently accessible via the object's Message 
    /// property) and the keyword collection (accessible via the object's Keywords collection) filled 
    /// appropriately.</param>
    /// <param name="globalKeywords">globalKeywords are used to define a space-delimited set of user input 
    /// keywords to be selected when the user inputs those keywords. Each entry contains a descriptive 
    /// name and a global name for the keyword. The descriptive name is used for display. 
    /// DisplayName and GlobalName are separated by a comma (,). As an example, "Describe,Transparent" 
    /// is a valid keyword. Describe is the keyword that will be used when the user enters t, or 
    /// any abbreviation of Transparent. If keyword input is allowed the method returns the keyword 
    /// that was entered by the user.</param>
    public PromptOptions(string messageAndKeywords, string globalKeywords)
    {
      // Clearing m_readOnly before the call below matters, because SetMessageAndKeywords throws
      // InvalidOperationException on a read-only instance.
      m_prompt = null;
      m_keywords = null;
      m_readOnly = false;
      m_appendKeywords = true;
      m_defaultValue = null;
      SetMessageAndKeywords(messageAndKeywords, globalKeywords);
    }

    /// <summary>
    /// <para>Constructs a PromptOptions object from the given value.</para>
    /// </summary>
    /// <param name="message">The prompt string.</param>
    public PromptOptions(string message)
    {
      m_prompt = message;
      m_keywords = null;
      m_readOnly = false;
      m_appendKeywords = true;
      m_defaultValue = null;
      // The fields are assigned before this check, and a null message throws ArgumentException.
      // Subclasses that want an empty prompt pass "" instead.
      if (message == null)
      {
        throw new System.ArgumentException();
      }
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Wraps native input. The instance is read-only from the start, so the guarded setters throw.
    /// promptString is copied up to its first null character.
    /// </summary>
    internal unsafe PromptOptions(char* promptString, char* pKeywords, object defVal)
    {
      m_prompt = new string(promptString);
      m_readOnly = true;
      m_appendKeywords = true;
      m_defaultValue = defVal;
      m_keywords = new KeywordCollection(pKeywords);
    }

    internal unsafe PromptOptions(char* promptString, char* pKeywords)
    {
      m_prompt = new string(promptString);
      m_readOnly = true;
      m_appendKeywords = true;
      m_defaultValue = null;
      m_keywords = new KeywordCollection(pKeywords);
    }

    /// <summary>
    /// Removes any trailing run of spaces and colons, so "Pick point: :" becomes "Pick point". Any
    /// other character stops the trim.
    /// </summary>
    internal static string TrimTrailingCharacters(string message)
    {
      return message.TrimEnd(new char[] { ' ', ':' });
    }

    /// <summary>
    /// Sets the prompt string and keywords. Any existing prompt or keyword collection will be overwritten.
    /// </summary>
    /// <param name="messageAndKeywords">Contains the prompt string and embedded keyword definitions. </param> 
    /// <param name="globalKeywords">Defined the accepted user input keywords of the prompt object.</param>
    /// <remarks>globalKeywords are used to define a space-delimited set of user input 
    /// keywords to be selected when the user inputs those keywords. Each entry contains a descriptive 
    /// name and a global name for the keyword. The descriptive name is used for display. 
    /// DisplayName and GlobalName are separated by a comma (,). As an example, "Describe,Transparent" 
    /// is a valid keyword. Describe is the keyword that will be used when the user enters t, or 
    /// any abbreviation of Transparent. If keyword input is allowed the method returns the keyword 
    /// that was entered by the user.</remarks>
    public void SetMessageAndKeywords(string messageAndKeywords, string globalKeywords)
    {
      if (m_readOnly)
      {
        throw new System.InvalidOperationException();
      }
      // The prompt and the collection are replaced wholesale. Keyword objects taken earlier from
      // Keywords stay with the old collection.
      PromptParser parser = new PromptParser();
      parser.Parse(messageAndKeywords, globalKeywords);
      m_prompt = parser.Prompt;
      m_keywords = parser.Keywords;

      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Specifies whether keywords will be appended to the message as a comma-delimited list.
    /// </summary>
    public bool AppendKeywordsToMessage
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_appendKeywords;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        if (m_readOnly)
        {
          throw new System.InvalidOperationException();
        }

        m_appendKeywords = value;
      }
    }

    /// <summary>
    /// Indicates whether the receiver has been rendered read-only.
    /// </summary>
    public bool IsReadOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_readOnly;
      }
    }

    /// <summary>
    /// Returns a reference to the keyword collection for this object.
    /// </summary>
    public KeywordCollection Keywords
    {
      get
      {
        // Created lazily, so this property never returns null.
        if (m_keywords == null)
        {
          m_keywords = new KeywordCollection();
        }
        return m_keywords;
      }
    }

    /// <summary>
    /// The prompt string to be displayed in the prompt.
    /// </summary>
    public string Message
    {
      get
      {
        return m_prompt;
      }
      // Unlike the other setters, this one has no read-only check, so the prompt can change on a
      // read-only instance.
      set
      {
        m_prompt = value;
      }
    }
  }
}
