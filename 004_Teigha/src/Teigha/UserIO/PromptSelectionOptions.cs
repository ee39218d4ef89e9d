/*
 * Holds the settings for a selection-set prompt: keywords, the messages shown when objects are
 * added or removed, and flags controlling duplicates, sub-selections, locked layers, non-current
 * space, paperspace viewports and single picks. Keywords come only from SetKeywords, which parses
 * keyword text with PromptParser. The other properties are plain setters with no validation and no
 * read-only check. NormalizeMessage is a static helper that formats a message as a prompt ending
 * in a colon.
 */
using System;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  /// <summary>
  /// The PromptSelectionOptions class.
  /// </summary>

  public sealed class PromptSelectionOptions
  {
    /// <summary>
    /// A null message stays null. Otherwise the text passes through
    /// PromptOptions.TrimTrailingCharacters and gets ": " appended. For example, if the trimmed
    /// text is "Select objects", the result is "Select objects: ".
    /// </summary>
    internal static String NormalizeMessage(String message)
    {
       if (message == null)
      {
        return null;
      }

      return PromptOptions.TrimTrailingCharacters(message) + ": ";
    }

    internal PromptSelectionResult Select(SelectionFilter filter)
    {
      return null;
    }

    /// <summary>
    /// Constructor
    /// </summary>

    public PromptSelectionOptions()
    {
      // Starting with a collection means Keywords is not null even if SetKeywords is never called.
      m_keywords = new KeywordCollection();
    }

    /// <summary>
    /// Method SetKeywords
    /// </summary>

    public void SetKeywords(String keywords, String globalKeywords)
    {
      PromptParser parser = new PromptParser();
      parser.Parse(keywords, globalKeywords);

      // Only keyword text is accepted here. If parsing leaves any prompt text, ArgumentException
      // is thrown, and the previous keywords are kept because m_keywords is replaced only after
      // this check.
      if (parser.Prompt.Length > 0)
      {
        throw new ArgumentException("Cannot set a prompt in PromptSelectionOptions");
      }
      m_keywords = parser.Keywords;
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Property AllowDulicates
    /// </summary>

    public bool AllowDuplicates
    {
      get
      {
        return m_allowDuplicates;
      }
      set
      {
        m_allowDuplicates = value;
      }
    }

    /// <summary>
    /// Property AllowSubSelections
    /// </summary>
    public bool AllowSubSelections
    {
      get
      {
        return m_allowSubSelections;
      }
      set
      {
        m_allowSubSelections = value;
      }
    }

    /// <summary>
    /// Property ForceSubSelections
    /// </summary>

    public bool ForceSubSelections
    {
      get
      {
        return m_forceSubSelections;
      }
      set
      {
        m_forceSubSelections = value;
      }
    }

    /// <summary>
    /// Property Keywords
    /// </summary>

    public KeywordCollection Keywords
    {
      // There is no setter, so the collection instance changes only through SetKeywords.
      get
      {
        return m_keywords;
      }
    }

    /// <summary>
    /// Property MessageForAdding
    /// </summary>

    public String MessageForAdding
    {
      get
      {
        return m_msgAdding;
      }
      set
      {
        m_msgAdding = value;
      }
    }

    /// <summary>
    /// Property MessageForRemoval
    /// </summary>

    public String MessageForRemoval
    {
      get
      {
        return m_msgRemoval;
      }
      set
      {
        m_msgRemoval = value;
      }
    }

    /// <summary>
    /// Property PrepareOptionalDetails
    /// </summary>

    public bool PrepareOptionalDetails
    {
      get
      {
        return m_prepareOptionalDetails;
      }
      set
      {
        m_prepareOptionalDetails = value;
      }
    }

    /// <summary>
    /// Property RejectObjectsFromNonCurrentSpace
    /// </summary>

    public bool RejectObjectsFromNonCurrentSpace
    {
      get
      {
        return m_rejectObjectInNonCurrentSpace;
      }
      set
      {
        m_rejectObjectInNonCurrentSpace = value;
      }
    }

    /// <summary>
    /// Property RejectObjectsOnLockedLayers
    /// </summary>

    public bool RejectObjectsOnLockedLayers
    {
      get
      {
        return m_rejectObjectsOnLockedLayers;
      }
      set
      {
        m_rejectObjectsOnLockedLayers = value;
      }
    }

    /// <summary>
    /// Property RejectPaperspaceViewport
    /// </summary>
    public bool RejectPaperspaceViewport
    {
      get
      {
        return m_rejectPaperspaceViewport;
      }
      set
      {
        m_rejectPaperspaceViewport = value;
      }
    }

    /// <summary>
    /// Property SelectEverythingInAperture
    /// </summary>

    public bool SelectEverythingInAperture
    {
      get
      {
        return m_everythingInAperture;
      }
      set
      {
        m_everythingInAperture = value;
      }
    }

    /// <summary>
    /// Property SingleOnly
    /// </summary>

    public bool SingleOnly
    {
      get
      {
        return m_singleOnly;
      }
      set
      {
        m_singleOnly = value;
      }
    }

    /// <summary>
    /// Property SinglePickInSpace
    /// </summary>

    public bool SinglePickInSpace
    {
      get
      {
        return m_singlePickInSpace;
      }
      set
      {
        m_singlePickInSpace = value;
      }
    }

    /// <summary>
    /// Every flag defaults to false and both messages default to null until a caller sets them.
    /// </summary>
    private bool m_allowDuplicates;
    private bool m_allowSubSelections;
    private bool m_everythingInAperture;
    private bool m_forceSubSelections;
    private KeywordCollection m_keywords;
    private string m_msgAdding;
    private string m_msgRemoval;
    private bool m_prepareOptionalDetails;
    private bool m_rejectObjectInNonCurrentSpace;
    private bool m_rejectObjectsOnLockedLayers;
    private bool m_rejectPaperspaceViewport;
    private bool m_singleOnly;
    private bool m_singlePickInSpace;
  }
}
