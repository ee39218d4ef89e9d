/*
 * Supplies the default host behaviour the database layer calls back into. FindFile is the only
 * member a subclass must implement; every other member is virtual with a fallback. Some fallbacks
 * throw NotImplementedYet (remote files, URL checks, UserBreak), some return null or do nothing,
 * and the rest return fixed strings or numbers. RegisterTrueTypeFonts carries the real logic: it
 * gathers font files from directories and hands each path to TtfFileNameByDescriptor through one
 * shared TtfDescriptor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.GraphicsInterface;
using Teigha.Runtime;
namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbHostApplicationServices")]
  public abstract partial class HostApplicationServices : RXObject
  {
    /// <summary>
    /// Abstract, so every concrete host has to resolve file names itself.
    /// </summary>
    public abstract string FindFile(string fileName, Database database, FindFileHint hint);


    protected internal HostApplicationServices(global::System.IntPtr unmanagedObject, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete): base(unmanagedObject, autoDelete)
    {
    }


    /// <summary>
    /// The same typed-pointer conversion as the other wrappers; KeepAlive stops this instance from
    /// being collected before the pointer has been read.
    /// </summary>
    internal unsafe OdDbHostAppServices* GetImpObj()
    {
      unsafe { void* result = UnmanagedObject.ToPointer(); GC.KeepAlive(this); return (OdDbHostAppServices*)result; }
    }


    internal unsafe OdDbHostAppServices* GetImpObj2()
    {
      return GetImpObj();
    }


    /// <summary>
    /// Marked Obsolete in favour of the bool overload, which reports success separately from the
    /// password text.
    /// </summary>
    [Obsolete("Use bool GetPassword instead")]
    public virtual string GetPassword( string fileName, PasswordOptions options)
    {
      var result = string.Format("", new object[] {});
      GC.KeepAlive(this);
      return result;
    }

    /// <summary>
    /// The default reports failure: pass is set to null and false is returned, so callers must
    /// check the result before using pass.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool GetPassword(string fileName, PasswordOptions options, out string pass)
    {
      pass = null;
      return false;
    }

    /// <summary>
    /// Throws NotImplementedYet unless overridden. IsUrl, PutRemoteFile and UserBreak behave the
    /// same way, so a host that lets any of them be reached has to override it.
    /// </summary>
    public virtual string GetRemoteFile(Uri url,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool ignoreCache)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual Uri GetUrl(string localFile)
    {
      return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsUrl(string filePath)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    public virtual void LoadApplication(string appName, ApplicationLoadReasons why,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool printIt,
      [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool asCmd)
    {
    }

    public virtual void PutRemoteFile(Uri url, string localFile)
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// Because this throws by default, any caller that polls for a break fails until the host
    /// overrides it.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool UserBreak()
    {
      throw new Teigha.Runtime.Exception(ErrorStatus.NotImplementedYet);
    }

    /// <summary>
    /// The default gives callers null instead of a meter, so they have to cope with having nothing
    /// to report progress to.
    /// </summary>
    public virtual Runtime.ProgressMeter NewProgressMeter()
    {
      return null;
    }

    public virtual string BitmapDevice(RXObject viewObj, Database database, BitmapDeviceFlags flag)
    {
      return null;
    }

    public virtual string AlternateFontName
    {
      get
      {
        return "";
      }
    }

    /// <summary>
    /// CompanyName and Product return fixed literals; a subclass overrides them to report other
    /// values.
    /// </summary>
    public virtual string CompanyName
    {
      get
      {
        return "Contoso Drawing Group";
      }
    }

    public virtual string Product
    {
      get
      {
        return "Contoso CAD Kit";
      }
    }

    public virtual string Program
    {
      get
      {
        return "";
      }
    }

    public virtual string FontMapFileName
    {
      get
      {
        return "";
      }
    }

    public virtual string LocalRootFolder
    {
      get
      {
        return "";
      }
    }

    public virtual ModelerFlavor ModelerFlavor
    {
      get
      {
        return ModelerFlavor.Full;
      }
    }

    public virtual string RegistryProductRootKey
    {
      get
      {
        return "";
      }
    }

    public virtual string UserRegistryProductRootKey
    {
      get
      {
        return "";
      }
    }

    public virtual string MachineRegistryProductRootKey
    {
      get
      {
        return "";
      }
    }

    public virtual string RoamableRootFolder
    {
      get
      {
        return "";
      }
    }

    public virtual int ReleaseMajorVersion
    {
      get
      {
        return 25;
      }
    }

    public virtual int ReleaseMinorVersion
    {
      get
      {
        return 5;
      }
    }

    /// <summary>
    /// Built from the two virtual version properties, so overriding either one changes it; with the
    /// defaults it yields "25.5" (25, a dot, then 5).
    /// </summary>
    public virtual string VersionString
    {
      get
      {
        var result = ReleaseMajorVersion + "." + ReleaseMinorVersion;
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// A fixed literal, not derived from ReleaseMajorVersion or ReleaseMinorVersion, so overriding
    /// those leaves it unchanged.
    /// </summary>
    [Category("For Teigha only")]
    public virtual string BuildString
    {
      get
      {
        return "_25.5_17";
      }
    }

    /// <summary>
    /// Returns how many font files were found, not how many TtfFileNameByDescriptor accepted, since
    /// nothing here checks the outcome of those calls.
    /// </summary>
    [Category("For Teigha only")]
    public int RegisterTrueTypeFonts(List<String> directories)
    {
      List<String> ttFiles = new List<string>();
      // Every directory is scanned before any file is passed on, so a missing or unreadable
      // directory makes Directory.GetFiles throw before a single font reaches
      // TtfFileNameByDescriptor. Within each directory the paths are grouped as .ttf, then .ttc,
      // then .otf.
      for (int i = 0; i < directories.Count; ++i)
      {
        ttFiles.AddRange(Directory.GetFiles(directories[i], "*.ttf"));
        ttFiles.AddRange(Directory.GetFiles(directories[i], "*.ttc"));
        ttFiles.AddRange(Directory.GetFiles(directories[i], "*.otf"));
      }

      // When no files are found, no descriptor is created. Worked example: one folder holding two
      // .ttf files and one .otf file gives three calls, all reusing the same pDesc, and a return
      // value of 3.
      if (ttFiles.Count > 0)
      {
        TtfDescriptor pDesc = new TtfDescriptor();
        for (int i = 0; i < ttFiles.Count; ++i)
          TtfFileNameByDescriptor(pDesc, ttFiles[i]);
      }

      var result = ttFiles.Count;
      GC.KeepAlive(this);
      return result;
    }

    [Category("For Teigha only")]
    public int RegisterTrueTypeFonts()
    {
      // Uses the folder list from GetSystemFontFolders; if that list were null, the overload above
      // would throw when reading Count.
      List<String> specific_font_dirs = GetSystemFontFolders();

      return RegisterTrueTypeFonts(specific_font_dirs);
    }
  }

  internal partial class ImpHostApplicationServices : HostApplicationServices
  {
    /// <summary>
    /// Only forwards the pointer and the autoDelete flag to the base constructor.
    /// </summary>
    internal ImpHostApplicationServices(global::System.IntPtr unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
