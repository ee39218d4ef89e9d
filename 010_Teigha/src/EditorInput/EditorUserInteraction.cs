/*
 * Holds a native user-interaction pointer and frees it through Dispose, which runs
 * DestroyInteraction only on an explicit Dispose call, never when disposing is false.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;

namespace Teigha.EditorInput;

public sealed partial class EditorUserInteraction : IDisposable
{
	internal unsafe CFxUserIOInteraction* m_pUserIOInteraction;

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DestroyInteraction();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
