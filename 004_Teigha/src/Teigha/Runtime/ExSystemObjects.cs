using System;
using System.Collections;
using System.Security;
using Teigha.Core;
using System.Collections.Generic;
using System.Linq;
namespace Teigha.Runtime
{
  #region Variables

  /// <summary>
  /// Wraps native system variable info; the wrapper never frees it, because DeleteUnmanagedObject
  /// is empty.
  /// </summary>
  public class Variable : DisposableWrapper
  {
    internal unsafe OdSysVarInfo* m_pImpl;

    internal string SysVarName;
    internal RangeInfo m_rangeInfo;
    internal StorageType m_storagetype;
    internal bool m_bReadOnly;
    internal bool m_CheckReadOnly;

    #region "SymbolVariable" class
    /// <summary>
    /// On any failure during setup, the finally block disposes the partly built object.
    /// </summary>
    internal unsafe Variable(IntPtr pImp, bool autoDelete, string name)
      : base(pImp, autoDelete)
    {
      bool init_done = false;
      try
      {
        this.m_pImpl = (OdSysVarInfo*)pImp.ToPointer();
        this.SysVarName = name;
        this.m_rangeInfo = null;
        init_done = true;
      }
      finally
      {
        if (init_done == false) { this.Dispose(true); }
      }
    }

    /// <summary>
    /// Does nothing; the variable's value is left as it is.
    /// </summary>
    public void Reset() { return; }

    public bool IsLocked
    {
      get
      {
        return false;
      }
    }

    /// <summary>
    /// Write-only; it sets m_CheckReadOnly and leaves m_bReadOnly as it is.
    /// </summary>
    public bool IsReadOnly
    {
      set { m_CheckReadOnly = value; }
    }

    public string Name { get { return this.SysVarName; } }

    /// <summary>
    /// Always 0 whatever flags the native variable holds.
    /// </summary>
    public short TypeFlags { get { return 0; } }
    #endregion

    protected override void DeleteUnmanagedObject() { }

    /// <summary>
    /// Exposing Range information that is part of a variable.<para>
    /// A range is a set of upper and lower bounds that the value is expected to fall in.</para>
    /// </summary>
    public sealed class RangeInfo : DisposableWrapper
    {
      internal int m_maxRange;
      internal int m_minRange;

      /// <summary>
      /// Specified lower and upper bounds.
      /// </summary>
      public RangeInfo(int lb, int ub)
      {
        bool init_done = false;
        try
        {
          this.m_minRange = lb;
          this.m_maxRange = ub;
          init_done = true;
        }
        finally
        {
          if (init_done == false) { this.Dispose(true); }
        }
      }

      /// <summary>
      /// Default RangeInfo constructor.
      /// </summary>
      public RangeInfo()
      {
        bool init_done = false;
        try
        {
          this.m_minRange = 0;
          this.m_maxRange = 0;
          init_done = true;
        }
        finally
        {
          if (init_done == false) { this.Dispose(true); }
        }
      }

      /// <summary>
      /// LowerBound: Lower bounds.
      /// </summary>
      public int LowerBound
      {
        get { return this.m_minRange; }
        set { this.m_minRange = value; }
      }

      /// <summary>
      /// UpperBound: Upper bounds.
      /// </summary>
      public int UpperBound
      {
        get { return this.m_maxRange; }
        set { this.m_maxRange = value; }
      }

      protected sealed override void DeleteUnmanagedObject() { return; }
    }

    #region "Modeless enums"
    /// <summary>
    /// Defines the addition type information pertaining to the value contained in the variable.
    /// </summary>
    public enum SecondaryTypeInfo : int
    {
      Angle,
      Area,
      Boolean,
      Distance,
      Last,
      None,
      SymbolName,
      UnitlessReal
    }

    /// <summary>
    /// Defines the type flags.
    /// </summary>
    public enum TypeFlagsInfo : int
    {
      Chatty,
      DotMeansEmpty,
      None,
      NoUndo,
      SpacesAllowed
    }

    /// <summary>
    /// Specifies the scope, and potential partition, of the values within a database or session.
    /// This determines whether a variable can be unique for each database, session, user, profile or viewport.
    /// </summary>
    public enum StorageType : int
    {
      PerDatabase,
      Perprofile,
      PerSession,
      PerUser,
      PerViewport
    }
    #endregion
  }

  /// <summary>
  /// system Variables collection class.
  /// </summary>
  public partial class Variables : DisposableWrapper
  {
    internal System.Collections.Generic.Dictionary<string, Variable> m_VarDict;

    #region "public class SystemVariables"
    /// <summary>
    /// Builds a name-to-Variable snapshot once; variables added to the native dictionary later are
    /// not in m_VarDict.
    /// </summary>
    internal Variables(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool init_done = false;
      try
      {
        this.m_pImpl = new Dictionary(unmanagedPointer, autoDelete);
        this.m_VarDict = new System.Collections.Generic.Dictionary<string, Variable>();
        int i = 0;
        // The do-while is guarded so an empty native dictionary adds nothing.
        if (0 < this.m_pImpl.Count)
        {
          do
          {
            string name = this.m_pImpl.KeyAt(i);
            Variable item = new Variable(this.m_pImpl[name].UnmanagedObject, false, name);
            // A repeated name would make Dictionary.Add throw, and the finally block would then
            // dispose this object.
            this.m_VarDict.Add(name, item);
            ++i;
          } while (i < this.m_pImpl.Count);
        }
        GC.KeepAlive(this);
        init_done = true;
      }
      finally
      {
        if (init_done == false) { this.Dispose(true); }
      }
    }

    /// <summary>
    /// Index operator can be used with string.
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public Variable this[string name]
    {
      get
      {
        // Reads the native dictionary on each call and returns a new wrapper, not the cached entry
        // in m_VarDict.
        Variable value = new Variable(this.m_pImpl[name].UnmanagedObject, false, name);
        GC.KeepAlive(this);
        return value;
      }
    }
    #region System.Collections.IEnumerable Members

    /// <summary>
    /// Method used to support enumeration.
    /// </summary>
    /// <returns></returns>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return new SystemVariableEnumerator(this);
    }
    #endregion "System.Collections.IEnumerable Members"

    /// <summary>
    /// Reset System Variables based on storage type filter.
    /// </summary>
    /// <param name="filter"></param>
    public void Reset(Variable.StorageType filter) { return; }

    /// <summary>
    /// Returns string array of the keys in the variables object.
    /// </summary>
    public string[] GetAllNames()
    {
      // With no variables the result is an empty array, never null.
      string[] vars = new string[this.m_pImpl.Count];

      {
        int i = 0;
        if (0 < this.m_pImpl.Count)
        {
          do
          {
            string name = this.m_pImpl.KeyAt(i);
            vars[i] = name;
            ++i;
          } while (i < this.m_pImpl.Count);
        }
      }
      GC.KeepAlive(this);
      return vars; // return by array
    }

    /// <summary>
    /// Delay delete as this object will be stored until the System goes down.
    /// </summary>
    protected override void DeleteUnmanagedObject() { }
    #endregion "public class VariableCollection"
  }

  /// <summary>
  /// System Variable collection enumerator class.
  /// </summary>
  public partial class SystemVariableEnumerator : DisposableWrapper, System.Collections.IEnumerator
  {
    internal Variables m_pVariables;
    /// <summary>
    /// ushort index, so enumeration can address at most 65535 variables.
    /// </summary>
    internal ushort m_currIndex;

    /// <summary>
    /// No unmanaged object, so no deletion needed.
    /// </summary>
    protected sealed override void DeleteUnmanagedObject() { return; }
  }

  /// <summary>
  /// Static object that retrieves Variable and DynamicLinker objects.
  /// </summary>
  public sealed class SystemObjects
  {
    #region statics and constructors

    internal static DynamicLinker m_dynamicLinker;
    internal static Variables m_variables;

    static SystemObjects() { return; }
    private SystemObjects() { return; }
    #endregion "statics and constructors"

    /// <summary>
    /// Get $(odrx)/DynamicLinker object.
    /// </summary>
    public static DynamicLinker DynamicLinker
    {
      get
      {
        // Created lazily without a lock, so two threads may each build a wrapper; the wrapper is
        // built with autoDelete false and never frees the native linker.
        if (SystemObjects.m_dynamicLinker == null)
        {
          unsafe
          {
            IntPtr unmanagedPointer = new IntPtr(NativeMethods.odrxDynamicLinker());
            SystemObjects.m_dynamicLinker = new DynamicLinker(unmanagedPointer, false);
          }
        }
        return SystemObjects.m_dynamicLinker;
      }
    }
  }
  #endregion "Variables"
}
