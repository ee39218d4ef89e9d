/*
 * Builds a DatabaseSummaryInfo by writing every property straight into the fields of the held
 * m_value. Custom properties can arrive by two routes. CustomPropertyTable hands out m_value's own
 * dictionary. The obsolete CustomProperties collects entries in a separate StringDictionary, which
 * ToDatabaseSummaryInfo merges in. So legacy entries become part of the result only when that
 * method is called.
 */
namespace Teigha.DatabaseServices;
using System;
using System.Collections;

public class DatabaseSummaryInfoBuilder
{
  /// <summary>
  /// Created lazily, on the first read of CustomProperties. While it stays null,
  /// ToDatabaseSummaryInfo skips the merge.
  /// </summary>
  private System.Collections.Specialized.StringDictionary m_legacy;
  private DatabaseSummaryInfo m_value;

  public DatabaseSummaryInfoBuilder(DatabaseSummaryInfo value)
  {
    m_value = value;
  }

  public DatabaseSummaryInfoBuilder()
  {
  }

  public DatabaseSummaryInfo ToDatabaseSummaryInfo()
  {
    // Legacy entries are merged in only here. The legacy table is never cleared, so a second call
    // writes the same keys again.
    if (m_legacy != null)
    {
      // m_custom is still null if CustomPropertyTable has never been read, so it is created here
      // before the merge.
      if (m_value.m_custom == null)
      {
        m_value.m_custom = new System.Collections.Generic.Dictionary<string, string>();
      }
      foreach (System.Collections.DictionaryEntry item in m_legacy)
      {
        // A key already present, for example one also set through CustomPropertyTable, takes the
        // legacy value. StringDictionary hands back keys in lower case, so
        // "Title" arrives as "title".
        m_value.m_custom[(string)item.Key] = (string)item.Value;
      }
    }
    GC.KeepAlive(this);
    // Returns the held m_value itself. Any property setters called after this write to that same
    // field.
    return m_value;
  }

  public string Author
  {
    get
    {
      return m_value.m_author;
    }
    set
    {
      m_value.m_author = value;
    }
  }

  public string Comments
  {
    get
    {
      return m_value.m_comments;
    }
    set
    {
      m_value.m_comments = value;
    }
  }

  public string HyperlinkBase
  {
    get
    {
      return m_value.m_hyperlinkBase;
    }
    set
    {
      m_value.m_hyperlinkBase = value;
    }
  }

  public string Keywords
  {
    get
    {
      return m_value.m_keywords;
    }
    set
    {
      m_value.m_keywords = value;
    }
  }

  public string LastSavedBy
  {
    get
    {
      return m_value.m_lastSavedBy;
    }
    set
    {
      m_value.m_lastSavedBy = value;
    }
  }

  public string RevisionNumber
  {
    get
    {
      return m_value.m_revisionNumber;
    }
    set
    {
      m_value.m_revisionNumber = value;
    }
  }

  public string Subject
  {
    get
    {
      return m_value.m_subject;
    }
    set
    {
      m_value.m_subject = value;
    }
  }

  public string Title
  {
    get
    {
      return m_value.m_title;
    }
    set
    {
      m_value.m_title = value;
    }
  }

  [System.Obsolete("Use CustomPropertyTable instead")]
  public System.Collections.Specialized.StringDictionary CustomProperties
  {
    get
    {
      // Created on first access, so that callers can add entries to the returned table right away.
      if (m_legacy == null)
      {
        m_legacy = new System.Collections.Specialized.StringDictionary();
      }
      return m_legacy;
    }
  }

  public System.Collections.IDictionary CustomPropertyTable
  {
    get
    {
      // Created on first access. This is the same dictionary the legacy merge writes into, so a
      // key set here can be replaced by a legacy entry when ToDatabaseSummaryInfo runs.
      if (m_value.m_custom == null)
      {
        m_value.m_custom = new System.Collections.Generic.Dictionary<string, string>();
      }
      return m_value.m_custom;
    }
  }
}
