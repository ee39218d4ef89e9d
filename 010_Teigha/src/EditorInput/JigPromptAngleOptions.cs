/*
 * Options for a jig angle prompt that add an optional default angle to the geometry options. Every
 * constructor starts with no default: the flag is false and the value is 0.0. The set-only
 * DefaultValue switches the flag on, so the flag, not the value, tells whether a default was
 * given.
 */
using Logging;

namespace Teigha.EditorInput;

public sealed class JigPromptAngleOptions : JigPromptGeometryOptions
{
	internal double m_defaultValue;

	/// <summary>
	/// Once true it stays true, since no member here resets it.
	/// </summary>
	internal bool m_bUseDefault;

	public double DefaultValue
	{
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[1] { value };
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptAngleOptions.h", 29, "Teigha::EditorInput::JigPromptAngleOptions::DefaultValue::set", new LogData(auxParams));
			}
			// Setting the flag makes an explicit default of 0.0 distinguishable from the unset
			// state, which also holds 0.0.
			m_bUseDefault = true;
			m_defaultValue = value;
		}
	}

	public JigPromptAngleOptions()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptAngleOptions.cpp", 29, "Teigha::EditorInput::JigPromptAngleOptions::JigPromptAngleOptions", new LogData(auxParams));
		}
		// All three constructors apply this same reset; keep them in step if one changes.
		m_bUseDefault = false;
		m_defaultValue = 0.0;
	}

	public JigPromptAngleOptions(string message)
		: base(message)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { message };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptAngleOptions.cpp", 22, "Teigha::EditorInput::JigPromptAngleOptions::JigPromptAngleOptions", new LogData(auxParams));
		}
		m_bUseDefault = false;
		m_defaultValue = 0.0;
	}

	public JigPromptAngleOptions(string messageAndKeywords, string globalKeywords)
		: base(messageAndKeywords, globalKeywords)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { messageAndKeywords, globalKeywords };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptAngleOptions.cpp", 15, "Teigha::EditorInput::JigPromptAngleOptions::JigPromptAngleOptions", new LogData(auxParams));
		}
		m_bUseDefault = false;
		m_defaultValue = 0.0;
	}
}
