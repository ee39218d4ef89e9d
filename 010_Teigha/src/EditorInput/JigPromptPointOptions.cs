/*
 * Options for a jig point prompt, adding a default point on top of the geometry options. Unlike
 * the angle and distance options there is no use-default flag: the set-only DefaultValue just
 * overwrites m_DefaultValue. The constructors leave that field at the Point3d default while
 * forwarding message and keyword text to JigPromptGeometryOptions.
 */
using System;
using Logging;
using Teigha.Geometry;

namespace Teigha.EditorInput;

public sealed class JigPromptPointOptions : JigPromptGeometryOptions
{
	/// <summary>
	/// Because no flag goes with it, code reading this field cannot tell an assigned point equal to
	/// the Point3d default from an unassigned one.
	/// </summary>
	internal Point3d m_DefaultValue;

	public Point3d DefaultValue
	{
		set
		{
			if (Global.pLog)
			{
				object[] auxParams = new object[0];
				new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 152, "Teigha::EditorInput::JigPromptPointOptions::DefaultValue::set", new LogData(auxParams));
			}
			m_DefaultValue = value;
		}
	}

	/// <summary>
	/// Chains implicitly to the parameterless JigPromptGeometryOptions constructor, so the message
	/// and keywords start as null pointers.
	/// </summary>
	public JigPromptPointOptions()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 143, "Teigha::EditorInput::JigPromptPointOptions::JigPromptPointOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	public JigPromptPointOptions(string message)
		: base(message)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { message };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 138, "Teigha::EditorInput::JigPromptPointOptions::JigPromptPointOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	public JigPromptPointOptions(string messageAndKeywords, string globalKeywords)
		: base(messageAndKeywords, globalKeywords)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[2] { messageAndKeywords, globalKeywords };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPromptOptions.cpp", 133, "Teigha::EditorInput::JigPromptPointOptions::JigPromptPointOptions", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}
}
