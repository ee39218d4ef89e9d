/*
 * Holds the state of one jig prompt (message, keywords, current point, options, mode, result and a
 * done flag) and runs one sampling step through the jig.
 */
using System;
using Logging;

namespace Teigha.EditorInput;

public sealed class JigPrompts
{
	internal string m_message;

	internal KeywordCollection m_keywords;

	internal Teigha.Geometry.Point3d m_currentPt;

	internal JigPromptOptions m_options;

	internal Jig m_Jig;

	internal JigAcquireMode m_mode;

	internal bool m_bDone;

	internal PromptResult m_result;

	internal void DoSampler()
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[0];
			new APILogger(APILogger.APIType.eInternal, APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\JigPrompts.cpp", 271, "Teigha::EditorInput::JigPrompts::DoSampler", new LogData(auxParams));
		}
		// Sampler receives this instance, so it can read the prompt state held here.
		SamplerStatus status = m_Jig.Sampler(this);
		Type entityJigType = typeof(EntityJig);
		// Type equality is exact: Update runs only when JigType() returns typeof(EntityJig)
		// itself, not a subclass type, and the status is OK.
		if (m_Jig.JigType() == entityJigType && status == SamplerStatus.OK)
		{
			((EntityJig)m_Jig).Update();
		}
		GC.KeepAlive(this);
	}
}
