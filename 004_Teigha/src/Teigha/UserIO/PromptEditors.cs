namespace Teigha.UserIO
{
  using System;
  using System.Runtime.InteropServices;


  using Teigha.Runtime;
  using Teigha.Geometry;


  /// <summary>
  /// Abstract base class for all file name prompt option classes.
  /// </summary>
  abstract public class PromptFileOptions
  {
    /// <summary>
    /// The message is kept only in this field. This class does not derive from PromptOptions, so
    /// nothing routes it through Message.
    /// </summary>
    string _message;
    string _InitialFileName;

    /// <summary>
    /// Constructs a PromptFileOptions object from the given values. 
    /// </summary>
    public PromptFileOptions(string message)
    {
      _message = message;
    }

    /// <summary>
    /// The initial file name. 
    /// </summary>
    public string InitialFileName
    {
      get
      {
        return _InitialFileName;
      }
      // Stored as given, and null or empty names are accepted.
      set
      {
        _InitialFileName = value;
      }
    }
  }

  /// <summary>
  /// The PromptSaveFileOptions class defines the parameters for 
  /// the prompt for the file name when the user is saving a file. 
  /// </summary>
  public class PromptSaveFileOptions : PromptFileOptions
  {
    /// <summary>
    /// Constructs a PromptSaveFileOptions object from the given values.
    /// </summary>
    public PromptSaveFileOptions(string message)
      : base(message)
    {
    }
  }

  /// <summary>
  /// The PromptOpenFileOptions class defines the parameters for 
  /// the prompt for the file name when the user is opening a file. 
  /// </summary>
  public class PromptOpenFileOptions : PromptFileOptions
  {
    /// <summary>
    /// Constructs a PromptOpenFileOptions object from the given values.
    /// </summary>
    public PromptOpenFileOptions(string message)
      : base(message)
    {
    }
  }

  /// <summary>
  /// Pairs an RXClass with an exact-match flag. Both fields are public and can be changed after
  /// construction.
  /// </summary>
  class AllowedClass
  {
    public bool ExactMatch;
    public RXClass ClassToMatch;

    public AllowedClass(
      RXClass classToMatch,
      [MarshalAs(UnmanagedType.U1)]
        bool exactMatch
      )
    {
      ClassToMatch = classToMatch;
      ExactMatch = exactMatch;
    }
  }

  /// <summary>
  /// <para>The PromptEditorOptions class is abstract base class for all user input prompt classes that employ prompts and keywords.</para>
  /// <para>Corresponds to native type 'AcEdPromptOptions'</para>
  /// </summary>
  abstract public class PromptEditorOptions : PromptOptions
  {
    /// <summary>
    /// Constructs a PromptEditorOptions object from the the empty string.
    /// </summary>
    public PromptEditorOptions()
      : base("")
    {
    }

    /// <summary>
    /// Constructs a PromptEditorOptions object from the given values.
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
    public PromptEditorOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    /// <summary>
    /// Constructs a PromptEditorOptions object from the given value.
    /// </summary>
    /// <param name="message">The prompt string.</param>
    public PromptEditorOptions(string message)
      : base(message)
    {
    }
  }

  /*************************************************************************/
  /// <summary>
  /// The PromptPointOptions class defines the parameters for the
  /// prompt for a point from the user.
  /// </summary>

#pragma warning disable 419
  public class PromptPointOptions : PromptCornerOptions
#pragma warning restore 419
  {
    private Boolean m_UseBasePoint;

    /// <summary>
    /// Forwards to PromptCornerOptions. This class adds only the UseBasePoint flag, which starts
    /// false.
    /// </summary>
    public PromptPointOptions(string message)
      : base(message)
    {
    }

    public Boolean UseBasePoint
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseBasePoint;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseBasePoint = value;
      }
    }

  }

  /*************************************************************************/
  /// <summary>
  /// The PromptStringOptions class defines the parameters 
  /// for the GetString method which retrieves a string from the user.
  /// </summary>
#pragma warning disable 419
  public class PromptStringOptions : PromptEditorOptions
#pragma warning restore 419
  {
    /// <summary>
    /// These fields are independent of the default kept by PromptOptions. Setting DefaultValue does
    /// not turn on UseDefaultValue, and neither touches the base's stored default.
    /// </summary>
    private bool m_AllowSpaces;
    private string m_DefaultValue;
    private bool m_UseDefaultValue;

    /// <summary>
    /// Chains to the parameterless base, which sets the prompt to "", and then overwrites it. A
    /// null message is therefore accepted here, unlike in PromptOptions(string).
    /// </summary>
    public PromptStringOptions(string message)
    {
      m_prompt = message;
    }

    /// <summary>
    /// A plain flag that starts false and has no read-only check.
    /// </summary>
    public bool AllowSpaces
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowSpaces;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowSpaces = value;
      }
    }

    public string DefaultValue
    {
      get
      {
        return m_DefaultValue;
      }
      set
      {
        m_DefaultValue = value;
      }
    }

    public bool UseDefaultValue
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseDefaultValue;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseDefaultValue = value;
      }
    }

  }


  /*************************************************************************/
  /// <summary>
  /// The PromptKeywordOptions class defines the parameters 
  /// for the GetKeyword method that prompts the 
  /// user for a keyword.
  /// </summary>
#pragma warning disable 419
  public class PromptKeywordOptions : PromptEditorOptions
#pragma warning restore 419
  {
    private bool m_AllowArbitraryInput;
    private bool m_AllowNone;

    /// <summary>
    /// Chains to the PromptEditorOptions constructor of the same form, which sets Message and
    /// parses the keywords.
    /// </summary>
    public PromptKeywordOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    public PromptKeywordOptions(string message)
      : base(message)
    {
    }

    /// <summary>
    /// AllowArbitraryInput and AllowNone are plain flags, false until set. No setter in this class
    /// checks IsReadOnly.
    /// </summary>
    public bool AllowArbitraryInput
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowArbitraryInput;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowArbitraryInput = value;
      }
    }

    public bool AllowNone
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowNone;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowNone = value;
      }
    }
  }


  /*************************************************************************/
  /// <summary>
  /// The PromptAngleOptions class defines the parameters 
  /// for the GetAngle method that prompts the user for an angle.
  /// </summary>
#pragma warning disable 419
  public class PromptAngleOptions : PromptEditorOptions
#pragma warning restore 419
  {
    private bool m_AllowArbitraryInput;
    private bool m_AllowNone;
    private bool m_AllowZero;
    /// <summary>
    /// BasePoint holds the default Point3d until assigned. UseBasePoint is a separate flag and does
    /// not change with it.
    /// </summary>
    private Point3d m_BasePoint;
    /// <summary>
    /// DefaultValue starts at 0.0 and is stored apart from UseDefaultValue, so setting one leaves
    /// the other as it was.
    /// </summary>
    private double m_DefaultValue;
    private bool m_UseAngleBase;
    private bool m_UseBasePoint;
    private bool m_UseDashedLine;
    private bool m_UseDefaultValue;

    public PromptAngleOptions(string messageAndKeywords, string globalKeywords)
      : base(messageAndKeywords, globalKeywords)
    {
    }

    public PromptAngleOptions(string message)
      : base(message)
    {
    }

    public bool AllowArbitraryInput
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowArbitraryInput;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowArbitraryInput = value;
      }
    }

    public bool AllowNone
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowNone;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowNone = value;
      }
    }

    public bool AllowZero
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowZero;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowZero = value;
      }
    }

    public Point3d BasePoint
    {
      get
      {
        return m_BasePoint;
      }
      set
      {
        m_BasePoint = value;
      }
    }

    public double DefaultValue
    {
      get
      {
        return m_DefaultValue;
      }
      set
      {
        m_DefaultValue = value;
      }
    }

    public bool UseAngleBase
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseAngleBase;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseAngleBase = value;
      }
    }

    public bool UseBasePoint
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseBasePoint;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseBasePoint = value;
      }
    }

    public bool UseDashedLine
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseDashedLine;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseDashedLine = value;
      }
    }

    public bool UseDefaultValue
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseDefaultValue;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseDefaultValue = value;
      }
    }

  }

#pragma warning disable 419
  /// <summary>
  /// Holds the flags shared by the double, integer and distance options. Each starts false and has
  /// no read-only check.
  /// </summary>
  public class PromptNumericalOptions : PromptEditorOptions
#pragma warning restore 419
  {
    private bool m_AllowArbitraryInput;
    private bool m_AllowNegative;
    private bool m_AllowNone;
    private bool m_AllowZero;
    private bool m_UseDefaultValue;

    public bool AllowArbitraryInput
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowArbitraryInput;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowArbitraryInput = value;
      }
    }

    public bool AllowNegative
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowNegative;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowNegative = value;
      }
    }
    public bool AllowNone
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowNone;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowNone = value;
      }
    }
    public bool AllowZero
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_AllowZero;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_AllowZero = value;
      }
    }
    public bool UseDefaultValue
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseDefaultValue;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseDefaultValue = value;
      }
    }

    /// <summary>
    /// Chains to PromptEditorOptions(), so Message starts as "" and the keyword collection is
    /// created on first access.
    /// </summary>
    public PromptNumericalOptions()
    {
    }
  }


  /*************************************************************************/
  /// <summary>
  /// The PromptDoubleOptions class defines the parameters 
  /// for the GetDouble method which retrieves a (floating-point) 
  /// number from the user.
  /// </summary>
#pragma warning disable 419
  public class PromptDoubleOptions : PromptNumericalOptions
#pragma warning restore 419
  {
    /// <summary>
    /// No constructor is declared, so construction runs through PromptNumericalOptions() and
    /// Message starts as "".
    /// </summary>
    private string m_message;
    private string m_globalKeywords;
    private double m_DefaultValue;

    /// <summary>
    /// Holds 0.0 until set. The inherited UseDefaultValue flag is stored separately and is not
    /// changed by this setter.
    /// </summary>
    public double DefaultValue
    {
      get
      {
        return m_DefaultValue;
      }
      set
      {
        m_DefaultValue = value;
      }
    }
  }

  /*************************************************************************/
  /// <summary>
  /// The PromptIntegerOptions class defines the parameters used 
  /// in the GetInteger method which retrieves an (integer) number 
  /// from the user.
  /// </summary>
#pragma warning disable 419
  public class PromptIntegerOptions : PromptNumericalOptions
#pragma warning restore 419
  {
    private string m_message;
    private string m_globalKeywords;
    /// <summary>
    /// Both limits start at 0 and are stored as given. Neither their order nor any bound on
    /// DefaultValue is enforced here.
    /// </summary>
    private int m_lowerLimit;
    private int m_upperLimit;
    private int m_defaultValue;

    public int DefaultValue
    {
      get
      {
        return m_defaultValue;
      }
      set
      {
        m_defaultValue = value;
      }
    }

    public int LowerLimit
    {
      get
      {
        return m_lowerLimit;
      }
      set
      {
        m_lowerLimit = value;
      }
    }

    public int UpperLimit
    {
      get
      {
        return m_upperLimit;
      }
      set
      {
        m_upperLimit = value;
      }
    }
  }


  /*************************************************************************/
  /// <summary>
  /// The PromptDistanceOptions class defines the parameters for the
  /// GetDistance method which retrieves a distance from
  /// the user.
  /// </summary>
#pragma warning disable 419
  public class PromptDistanceOptions : PromptNumericalOptions
#pragma warning restore 419
  {
    private string m_message;
    private string m_globalKeywords;
    /// <summary>
    /// BasePoint and UseBasePoint are stored independently, so assigning a point does not turn
    /// UseBasePoint on.
    /// </summary>
    private Point3d m_BasePoint;
    private double m_DefaultValue;
    private bool m_Only2d;
    private bool m_UseBasePoint;
    private bool m_UseDashedLine;


    public Point3d BasePoint
    {
      get
      {
        return m_BasePoint;
      }
      set
      {
        m_BasePoint = value;
      }
    }

    public double DefaultValue
    {
      get
      {
        return m_DefaultValue;
      }
      set
      {
        m_DefaultValue = value;
      }
    }

    public bool Only2d
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_Only2d;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_Only2d = value;
      }
    }

    public bool UseBasePoint
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseBasePoint;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseBasePoint = value;
      }
    }

    public bool UseDashedLine
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        return m_UseDashedLine;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        m_UseDashedLine = value;
      }
    }

  }

}
