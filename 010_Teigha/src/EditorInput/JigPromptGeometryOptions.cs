/*
 * Shared base for jig prompts that take geometric input (the angle, distance and point options),
 * adding a base point and a switch for using it. Both values are private and set-only, each with
 * its own setter, so setting BasePoint leaves UseBasePoint as it was. The constructors pass
 * message and keyword strings straight to JigPromptOptions and otherwise only log.
 */
using System;
using System.Runtime.InteropServices;
using Logging;
using Teigha.Geometry;

namespace Teigha.EditorInput;

public abstract class JigPromptGeometryOptions : JigPromptOptions
{
	/// <summary>
	/// Starts false, the bool default, since no constructor assigns it.
	/// </summary>
	private bool m_bUseBasePoint;

	/// <summary>
	/// Keeps the Point3d default value until BasePoint is set.
	/// </summary>
	private Point3d m_BasePoint;

	public bool UseBasePoint
	{
		// Marshals the assigned bool as one byte when it crosses to native code.
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[1] { value };
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 102, "Teigha::EditorInput::JigPromptGeometryOptions::UseBasePoint::set", new LogData(auxParams));
			}
			m_bUseBasePoint = value;
		}
	}

	public Point3d BasePoint
	{
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[1] { value };
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 112, "Teigha::EditorInput::JigPromptGeometryOptions::BasePoint::set", new LogData(auxParams));
			}
			m_BasePoint = value;
		}
	}

	/// <summary>
	/// Runs the parameterless JigPromptOptions constructor, which hands null message and keyword
	/// pointers to PromptOptions.
	/// </summary>
	public JigPromptGeometryOptions()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 128, "Teigha::EditorInput::JigPromptGeometryOptions::JigPromptGeometryOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	public JigPromptGeometryOptions(string message)
		: base(message)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { message };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 123, "Teigha::EditorInput::JigPromptGeometryOptions::JigPromptGeometryOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	public JigPromptGeometryOptions(string messageAndKeywords, string globalKeywords)
		: base(messageAndKeywords, globalKeywords)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { messageAndKeywords, globalKeywords };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 118, "Teigha::EditorInput::JigPromptGeometryOptions::JigPromptGeometryOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}
}
