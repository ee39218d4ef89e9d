/*
 * Base for jigs that draw their own graphics: subclasses must supply WorldDraw, and ViewportDraw
 * can be overridden but by default only logs when Global.pLog is set.
 */
using System;
using System.Runtime.InteropServices;
using Logging;

namespace Teigha.EditorInput;

public abstract class DrawJig : Jig
{
	internal object pImpl;

	protected internal virtual void ViewportDraw(Teigha.GraphicsInterface.ViewportDraw draw)
	{
		if (Global.pLog)
		{
			object[] auxParams = new object[1] { draw };
			new APILogger(APILogger.APIType.ePublic, APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\EditorInput_DrawJig.cpp", 22, "Teigha::EditorInput::DrawJig::ViewportDraw", new LogData(auxParams));
		}
		GC.KeepAlive(this);
	}

	/// <summary>
	/// The bool result is marshaled as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	protected internal abstract bool WorldDraw(Teigha.GraphicsInterface.WorldDraw draw);

	protected DrawJig()
	{
	}
}
