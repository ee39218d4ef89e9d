// Stand-in for the native application core: its allocator, which is the drawing library's.
extern alias td;

internal unsafe partial class Module1
{
  internal static void* @new(ulong size) => td::Module1.@new(size);

  internal static void delete(void* p) => td::Module1.delete(p);
}
