using Teigha.Runtime;
using System;

namespace Teigha.DatabaseServices
{
    using Teigha.Geometry;
    using System.Collections;

#pragma warning disable 1591

  ///<summary>
  /// Object model members partial class for ResultBuffer
  ///</summary>
  [Teigha.Runtime.Wrapper("OdResBuf")]
  public sealed partial class ResultBuffer : Teigha.Runtime.DisposableWrapper, System.IFormattable, System.Collections.IEnumerable
  {
    #region wrapping
    /// <summary>
    /// KeepAlive covers only the pointer read. A caller that then uses the pointer must keep this
    /// wrapper alive until it is done, as AsArray and ToString do.
    /// </summary>
    internal unsafe OdResBuf* GetImpObj()
    {
      var ret = this.UnmanagedObject.ToPointer();
      System.GC.KeepAlive(this);
      return (OdResBuf*)ret;
    }
    internal unsafe OdResBuf* GetImpObj2()
    {
      return GetImpObj();
    }
    #endregion
    public ResultBuffer()
    {
    }

    ///<summary>
    /// Supports value-based semantic of ResultBuffer. This is equivalent to '=='. 
    /// Returns 'true' if both ResultBuffers contain absolutely equal sequences
    /// of TypedValues.
    ///</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public sealed override bool Equals(object obj)
    {
      // The == operator decides equality after a type check, so null or an object that is not a
      // ResultBuffer is never equal.
      return obj as ResultBuffer != null && (ResultBuffer)obj == this;
    }

    ///<summary>
    /// Converts this ResultBuffer to a TypedValue array.
    ///</summary>
    unsafe public TypedValue[] AsArray()
    {
      var ret = ResbufToTypedValues(this.GetImpObj());
      // Without this, the wrapper could be collected while the conversion still reads its native
      // buffer.
      System.GC.KeepAlive(this);
      return ret;
    }

    ///<summary>
    /// Create new ResultBuffer from native handle.
    ///</summary>
    public static ResultBuffer Create(IntPtr buffer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) => 
      buffer != System.IntPtr.Zero ? new ResultBuffer(buffer, autoDelete) : null;

    ///<summary>
    /// Returns an enumerator over this ResultBuffer's typed values.
    ///</summary>
    public ResultBufferEnumerator GetEnumerator() => new ResultBufferEnumerator(this);

    ///<summary>
    /// Implementation of GetHashCode for ResultBuffer. 
    /// It is necessary for support of consistent value semantic for ResultBuffer.
    /// It is based on base.GetHashCode().
    ///</summary>
    public sealed override int GetHashCode() => base.GetHashCode();

    /// <summary>
    /// The output is a parenthesised list of (code,value) pairs. For example, one item with code 1
    /// and text A gives ((1,A)), and an empty buffer gives ().
    /// </summary>
    public string ToString(string format, IFormatProvider provider)
    {
      var output = new System.Text.StringBuilder();
      output.Append("(");

      var arr = AsArray();
      object[] args = new object[2];
      for(int i = 0; i < arr.Length; i++)
      {
        var tv = arr[i];
        // The type code is formatted as a number, so format and provider apply to it as well.
        args[0] = ((short)tv.TypeCode).ToString(format, provider);
        var value = tv.Value;
        // Only values that implement IFormattable receive format and provider; others use their
        // plain ToString.
        var ifValue = value as IFormattable;
        if(ifValue != null)
          args[1] = ifValue.ToString(format, provider);
        else
          args[1] = value.ToString();
        output.AppendFormat("({0},{1})", args);
      }

      output.Append(")");
      string ret = output.ToString();
      System.GC.KeepAlive(this);
      return ret;
    }
    /// <summary>
    /// A null format selects the general format.
    /// </summary>
    public string ToString(IFormatProvider provider) => this.ToString(null, provider);
    public sealed override string ToString() => ToString(null, null);

    System.Collections.IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();
  }
}
