// Stand-in for the native drawing library: its growable arrays (OdArray), kept in native memory.
using System;

internal unsafe struct OdArrayBuffer
{
  public byte* Data;
  public int Length;
  public int Capacity;
  public int ElementSize;
}

internal static unsafe class OdArray
{
  internal static void* New(int elementSize)
  {
    var a = (OdArrayBuffer*)Module1.@new((ulong)sizeof(OdArrayBuffer));
    a->ElementSize = elementSize;
    return a;
  }

  internal static void Delete(void* array)
  {
    Module1.delete(((OdArrayBuffer*)array)->Data);
    Module1.delete(array);
  }

  internal static int Size(void* array) => ((OdArrayBuffer*)array)->Length;

  internal static T* At<T>(void* array, int index) where T : unmanaged => (T*)((OdArrayBuffer*)array)->Data + index;

  internal static void SetSize(void* array, int length)
  {
    var a = (OdArrayBuffer*)array;
    if (length > a->Capacity)
    {
      int capacity = Math.Max(length, a->Capacity * 2);
      var data = (byte*)Module1.@new((ulong)(capacity * a->ElementSize));
      Buffer.MemoryCopy(a->Data, data, capacity * a->ElementSize, a->Length * a->ElementSize);
      Module1.delete(a->Data);
      a->Data = data;
      a->Capacity = capacity;
    }
    a->Length = length;
  }

  internal static void InsertAt<T>(void* array, int index, T value) where T : unmanaged
  {
    int n = Size(array);
    SetSize(array, n + 1);
    T* p = At<T>(array, 0);
    for (int i = n; i > index; i--)
      p[i] = p[i - 1];
    p[index] = value;
  }

  internal static int Append<T>(void* array, T value) where T : unmanaged
  {
    InsertAt(array, Size(array), value);
    return Size(array) - 1;
  }

  internal static void RemoveAt<T>(void* array, int index) where T : unmanaged
  {
    int n = Size(array);
    T* p = At<T>(array, 0);
    for (int i = index; i < n - 1; i++)
      p[i] = p[i + 1];
    SetSize(array, n - 1);
  }
}
