/*
 * Options for a jig distance prompt with an optional default distance, built like the angle
 * options. The constructors clear m_bUseDefault and zero m_defaultValue, and the set-only
 * DefaultValue turns the flag on when it stores a value.
 */
using Logging;

namespace Teigha.EditorInput;

public sealed class JigPromptDistanceOptions : JigPromptGeometryOptions
{
	internal double m_defaultValue;

	internal bool m_bUseDefault;

	public double DefaultValue
	{
		set
		{
			if (Global.pLog)
			{
				// The log records an empty argument list here, so the assigned distance does not
				// appear in it.
				object[] auxParams = new object[0];
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptDistanceOptions.h", 30, "Teigha::EditorInput::JigPromptDistanceOptions::DefaultValue::set", new LogData(auxParams));
			}
			// Example: DefaultValue = 0.0 leaves the stored number unchanged but flips the flag
			// from false to true, which is the only way shown to tell a chosen zero from no
			// default.
			m_bUseDefault = true;
			m_defaultValue = value;
		}
	}

	public JigPromptDistanceOptions()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptDistanceOptions.cpp", 28, "Teigha::EditorInput::JigPromptDistanceOptions::JigPromptDistanceOptions", new LogData(auxParams));
		}
		// All three constructors end in the same state, whatever message or keywords they receive.
		m_bUseDefault = false;
		m_defaultValue = 0.0;
	}

	public JigPromptDistanceOptions(string message)
		: base(message)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { message };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptDistanceOptions.cpp", 21, "Teigha::EditorInput::JigPromptDistanceOptions::JigPromptDistanceOptions", new LogData(auxParams));
		}
		m_bUseDefault = false;
		m_defaultValue = 0.0;
	}

	public JigPromptDistanceOptions(string messageAndKeywords, string globalKeywords)
		: base(messageAndKeywords, globalKeywords)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { messageAndKeywords, globalKeywords };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptDistanceOptions.cpp", 14, "Teigha::EditorInput::JigPromptDistanceOptions::JigPromptDistanceOptions", new LogData(auxParams));
		}
		m_bUseDefault = false;
		m_defaultValue = 0.0;
	}
}
