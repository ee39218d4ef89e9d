/*
 * Common base of the jig prompt options. It adds the input controls and cursor a jig prompt uses,
 * a field of initial get flags, and a link to the JigPrompts object that runs the prompt. The
 * three protected constructors forward message and keyword text, or null pointers, to
 * PromptOptions; each subclass constructor picks one. Through SetPrompts and JigPrompts.m_options
 * the options and the prompt reach each other, and each link is a plain field.
 */
using System;
using Logging;

namespace Teigha.EditorInput;

public abstract class JigPromptOptions : PromptOptions
{
	internal int m_InitGetFlags;

	/// <summary>
	/// Back-reference to the running prompt; null until SetPrompts is called.
	/// </summary>
	internal JigPrompts m_prompts;

	internal UserInputControls m_UserInputControls;

	internal CursorType m_Cursor;

	public UserInputControls UserInputControls
	{
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[1] { value };
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 33, "Teigha::EditorInput::JigPromptOptions::UserInputControls::set", new LogData(auxParams));
			}
			m_UserInputControls = value;
		}
	}

	public CursorType Cursor
	{
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[1] { value };
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 92, "Teigha::EditorInput::JigPromptOptions::Cursor::set", new LogData(auxParams));
			}
			m_Cursor = value;
		}
	}

	protected void CommonInit()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 40, "Teigha::EditorInput::JigPromptOptions::CommonInit", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	protected void CalculateResult(DatabaseServices.DragStatus status, PromptResult result)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { status, result };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 83, "Teigha::EditorInput::JigPromptOptions::CalculateResult", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	internal void SetPrompts(JigPrompts prompts)
	{
		// Stores the reference as given. Passing null detaches the options from any prompt, and a
		// later call replaces the earlier prompt.
		m_prompts = prompts;
	}

	protected JigPromptOptions(string messageAndKeywords, string globalKeywords)
		: base(messageAndKeywords, globalKeywords)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { messageAndKeywords, globalKeywords };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 24, "Teigha::EditorInput::JigPromptOptions::JigPromptOptions", new LogData(auxParams));
		}
		// GC.KeepAlive keeps this instance reachable until the logging above has finished.
		GC.KeepAlive(this);
	}

	protected JigPromptOptions(string message)
		: base(message)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { message };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 20, "Teigha::EditorInput::JigPromptOptions::JigPromptOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Casting null to char* selects the PromptOptions overload that takes raw pointers, so no
	/// message or keywords are supplied. A bare null would be ambiguous between the string and
	/// char* overloads and would not compile.
	/// </summary>
	protected unsafe JigPromptOptions()
		: base((char*)null, (char*)null)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 16, "Teigha::EditorInput::JigPromptOptions::JigPromptOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}
}
