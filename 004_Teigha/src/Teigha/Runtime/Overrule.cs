using System;
using System.Security;
using System.Linq;
using Teigha.Core;

namespace Teigha.Runtime
{
  #region Overrules

  /// <summary>
  ///  Base class for overrules
  /// </summary>
  [Wrapper("OdRxOverrule")]
  public abstract class Overrule : RXObject
  {
    #region Common

    /// <summary>
    /// Only code in this assembly can construct subclasses, because the constructor is internal.
    /// </summary>
    internal Overrule(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    internal unsafe OdRxOverrule* GetImpObj()
    {
      OdRxOverrule* t = (OdRxOverrule*)UnmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return t;
    }
    internal unsafe OdRxOverrule* GetImpObj2()
    {
      return GetImpObj();
    }

    #endregion

    /// <summary>
    /// Adds overrule to the subject class.
    /// </summary>
    /// <param name="targetClass">RXClass that we want to override</param>
    /// <param name="overrule">The overrule</param>
    /// <param name="bAtLast">If true - hen it is added to the end of the chain</param>
    public static unsafe void AddOverrule(RXClass targetClass, Overrule overrule, bool bAtLast)
    {
      // Both arguments are checked before any native call; a null throws ArgumentNullException
      // with no parameter name.
      if ((targetClass == null) || (overrule == null))
      {
        throw new ArgumentNullException(null as String);
      }

      // bAtLast puts the overrule at the end of the chain; false puts it at the front.
      NativeMethods.AddOverrule(targetClass.GetImpObj(), overrule.GetImpObj(), bAtLast);
    }

    /// <summary>
    /// Checks whether the drawingbase has an ovrele that is applicable to this instance.
    /// <see cref="Overrule.IsApplicable"/>
    /// </summary>
    public static unsafe bool HasOverrule(RXObject overruledSubject, RXClass targetClass)
    {
      if ((targetClass == null) || (overruledSubject == null))
      {
        throw new ArgumentNullException(null as String);
      }

      return NativeMethods.HasOverrule(overruledSubject.GetImpObj(), targetClass.GetImpObj());
    }

    /// <summary>
    /// Removes the specified <param name="overrule"/> from the list of overrules.
    /// </summary>
    public static unsafe void RemoveOverrule(RXClass targetClass, Overrule overrule)
    {
      if ((targetClass == null) || (overrule == null))
      {
        throw new ArgumentNullException(null as String);
      }

      // Any result other than eOk becomes an Exception carrying that status.
      OdResult res = NativeMethods.RemoveOverrule(targetClass.GetImpObj(), overrule.GetImpObj());
      if (res == OdResult.eOk)
      {
        return;
      }

      throw new Exception((ErrorStatus)res);
    }

    /// <summary>
    /// Checks whether this instance is applicable from the perspective of <param name="overruledSubject"/>
    /// I.e. whether the overrule is applicable to the <param name="overruledSubject"/> itselves.
    /// </summary>
    public virtual bool IsApplicable(RXObject overruledSubject)
    {
      // Default accepts every subject; override this to narrow where the overrule applies.
      return true;
    }

    public abstract void SetExtensionDictionaryEntryFilter(string entryName);

    public abstract void SetNoFilter();

    public abstract void SetXDataFilter(string registeredApplicationName);

    public abstract void SetCustomFilter();

    public abstract void SetIdFilter(Teigha.DatabaseServices.ObjectId[] ids);

    /// <summary>
    /// Enables or disables the overruling mechanism.
    /// </summary>
    /// <returns>True, if overruling mechanism is active ,false otherwise.</returns>
    public static bool Overruling
    {
      get
      {
        return NativeMethods.OverrulingEnabled;
      }
      set
      {
        NativeMethods.SetOverrulingEnabled(value);
      }
    }
  }

  #endregion
}
