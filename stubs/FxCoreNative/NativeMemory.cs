// Stand-in for the native application core: its allocator. Blocks are real, zeroed, and freed once.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
  static readonly HashSet<IntPtr> s_blocks = new HashSet<IntPtr>();

  internal static void* @new(ulong size)
  {
    IntPtr p = Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1ul));
    for (ulong i = 0; i < size; i++) ((byte*)p)[i] = 0;
    lock (s_blocks) s_blocks.Add(p);
    return (void*)p;
  }

  internal static void delete(void* p)
  {
    bool owned;
    lock (s_blocks) owned = s_blocks.Remove((IntPtr)p);
    if (owned) Marshal.FreeHGlobal((IntPtr)p);
  }
}
