/*
 * Fixed 64-byte native buffer whose only declared field is a long; ReleaseNative hands its address
 * to Global.DestroyNativeStruct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NativeStandard;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeHandleBuffer
{
	private long m_value;

	[SpecialName]
	public unsafe static void ReleaseNative(NativeHandleBuffer* handle)
	{
		Global.DestroyNativeStruct((NativeStruct*)(void*)handle);
	}
}
