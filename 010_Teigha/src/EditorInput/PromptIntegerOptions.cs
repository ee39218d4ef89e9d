/*
 * Holds integer prompt settings: a default value handed to the base through DefaultValueWorker,
 * and lower and upper limits kept in this class. The constructors that take no limits start from
 * the full Int32 range. The limit properties read and write their fields directly, and the setters
 * here make no throwIfReadOnly call.
 */
#pragma warning disable 1591

namespace Teigha.EditorInput
{
  using System;

  using Runtime;
  using Logging;

  public class PromptIntegerOptions : PromptNumericalOptions
  {
    /// <summary>
    /// Stores both limits exactly as passed; the two values are not compared or swapped.
    /// </summary>
    public PromptIntegerOptions(string messageAndKeywords, string globalKeywords, int lowerLimit, int upperLimit) : base(messageAndKeywords, globalKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1679, "Teigha::EditorInput::PromptIntegerOptions::PromptIntegerOptions", new LogData(messageAndKeywords, globalKeywords, lowerLimit, upperLimit)))
      {
        m_lowerLimit = lowerLimit;
        m_upperLimit = upperLimit;
      }
    }
    /// <summary>
    /// Without explicit limits the range is Int32.MinValue to Int32.MaxValue, that is -2147483648
    /// to 2147483647, so every int value lies inside it.
    /// </summary>
    public PromptIntegerOptions(string messageAndKeywords, string globalKeywords) : base(messageAndKeywords, globalKeywords)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1671, "Teigha::EditorInput::PromptIntegerOptions::PromptIntegerOptions", new LogData(messageAndKeywords, globalKeywords)))
      {
        m_lowerLimit = Int32.MinValue;
        m_upperLimit = Int32.MaxValue;
      }
    }

    public PromptIntegerOptions(string message) : base(message)
    {
      using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1663, "Teigha::EditorInput::PromptIntegerOptions::PromptIntegerOptions", new LogData(message)))
      {
        m_lowerLimit = Int32.MinValue;
        m_upperLimit = Int32.MaxValue;
      }
    }

    /// <summary>
    /// Write-only. The int goes straight to DefaultValueWorker without a read-only check here and
    /// without being tested against the limits.
    /// </summary>
    public int DefaultValue
    {
      set
      {
        using (APILogger logger = new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, @"E:\j\Build_desktop-argon\Argon\FxManaged\FxCoreMgd\EditorInput\PromptOptions.cpp", 1692, "Teigha::EditorInput::PromptIntegerOptions::DefaultValue::set", new LogData(value)))
        {
          DefaultValueWorker = (value);
        }
      }
    }

    /// <summary>
    /// Plain field access; setting it does not look at UpperLimit.
    /// </summary>
    public int LowerLimit
    {
      set
      {
        m_lowerLimit = value;
      }
      get
      {
        return m_lowerLimit;
      }
    }

    /// <summary>
    /// Plain field access; setting it does not look at LowerLimit.
    /// </summary>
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

    int m_lowerLimit;

    int m_upperLimit;
  }

}
