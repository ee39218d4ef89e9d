/*
 * Options for a jig string prompt, carrying an optional default string. Each constructor clears
 * both m_defaultValue and m_bUseDefault, whatever message and keyword text it forwards to
 * JigPromptOptions. The set-only DefaultValue stores a new string.
 */
using Logging;

namespace Teigha.EditorInput;

public sealed class JigPromptStringOptions : JigPromptOptions
{
	/// <summary>
	/// A null reference here is the cleared state set by every constructor.
	/// </summary>
	internal string m_defaultValue;

	internal bool m_bUseDefault;

	public string DefaultValue
	{
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[0];
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptStringOptions.h", 30, "Teigha::EditorInput::JigPromptStringOptions::DefaultValue::set", new LogData(auxParams));
			}
			// Stores the reference as given, null included, and does not touch m_bUseDefault. Its
			// log records no arguments, so the new string does not appear in it.
			m_defaultValue = value;
		}
	}

	/// <summary>
	/// Derives directly from JigPromptOptions, so this parameterless constructor chains to the one
	/// that passes null message and keyword pointers.
	/// </summary>
	public JigPromptStringOptions()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptStringOptions.cpp", 29, "Teigha::EditorInput::JigPromptStringOptions::JigPromptStringOptions", new LogData(auxParams));
		}
		m_defaultValue = null;
		m_bUseDefault = false;
	}

	public JigPromptStringOptions(string message)
		: base(message)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { message };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptStringOptions.cpp", 22, "Teigha::EditorInput::JigPromptStringOptions::JigPromptStringOptions", new LogData(auxParams));
		}
		m_defaultValue = null;
		m_bUseDefault = false;
	}

	public JigPromptStringOptions(string messageAndKeywords, string globalKeywords)
		: base(messageAndKeywords, globalKeywords)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { messageAndKeywords, globalKeywords };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_JigPromptStringOptions.cpp", 15, "Teigha::EditorInput::JigPromptStringOptions::JigPromptStringOptions", new LogData(auxParams));
		}
		m_defaultValue = null;
		m_bUseDefault = false;
	}
}
