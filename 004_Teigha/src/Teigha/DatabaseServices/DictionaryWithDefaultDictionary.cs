/*
 * Wraps a native dictionary-with-default object, inheriting all dictionary behaviour from
 * DBDictionary and adding only a typed pointer accessor and a constructor that passes the pointer
 * and auto-delete flag to the base.
 */
using System;
using System.Reflection;
using Teigha.Core;
using Teigha.Geometry;
using Teigha.Runtime;
using Microsoft.Win32;

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbDictionaryWithDefault")]
  [DefaultMember("Item")]
  public class DictionaryWithDefaultDictionary : DBDictionary
  {
    /// <summary>
    /// Reinterprets the unmanaged pointer held by the base wrapper as the derived native type,
    /// without any type check.
    /// </summary>
    internal unsafe OdDbDictionaryWithDefault* GetImpObj2() { return (OdDbDictionaryWithDefault*)(UnmanagedObject.ToPointer()); }

    /// 
    /// 
    /// Constructs and initializes a managed .NET DictionaryWithDefaultDictionary object.
    /// 
    /// 
    /// 

    protected internal DictionaryWithDefaultDictionary(
      IntPtr unmanagedPointer,
      bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
