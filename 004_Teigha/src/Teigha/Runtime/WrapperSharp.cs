/*
 * Declares plain enumerations for command registration flags, multithreading support flags, angle
 * and distance display formats, file sharing and creation options, and seek origins, plus a dialog
 * result for the layer manager. CommandFlags and AdvancedSupportFlags are bit sets, while the
 * others hold single choices.
 */
using System;
using System.Runtime.CompilerServices;
namespace Teigha.Runtime
{
    [Flags]
    public enum CommandFlags
    {
        /// <summary>
        /// Modal is 0, so HasFlag(Modal) is true for every value. Test for it with equality
        /// instead.
        /// </summary>
        Modal = 0,
        Transparent = 0x1,
        UsePickSet = 0x2,
        Redraw = 0x4,
        NoPerspective = 0x8,
        NoMultiple = 0x10,
        NoTileMode = 0x20,
        NoPaperSpace = 0x40,
        PlotOnly = 0x80,
        NoOem = 0x0100,
        Undefined = 0x0200,
        InProgress = 0x0400,
        Defun = 0x0800,
        /// <summary>
        /// The bits jump from 0x0800 to 0x00010000, so 0x1000 through 0x8000 carry no name.
        /// 0x00040000 is also unnamed.
        /// </summary>
        NoNewStack = 0x00010000,
        NoInternalLock = 0x00020000,
        DocReadLock = 0x00080000,
        DocExclusiveLock = 0x00100000,
        Session = 0x00200000,
        Interruptible = 0x00400000,
        NoHistory = 0x00800000,
        NoUndoMarker = 0x01000000,
        NoBlockEditor = 0x02000000,
        /// <summary>
        /// NoActionRecording
        /// </summary>
        NoActionRecording = 0x04000000,
        /// <summary>
        /// ActionMacro
        /// </summary>
        ActionMacro = 0x08000000,
    };

    [Wrapper("OdRx::MTSupport")]
    [Flags]
    public enum AdvancedSupportFlags
    {
        None = 0,
        MultiThreadRenderInLayout = 0x1,
        MultiThreadRenderInBlock = 0x2,
        MultiThreadRenderNested = 0x4,
        /// <summary>
        /// The mask 0xF covers the three render bits (7) plus 0x8, which has no name.
        /// </summary>
        MultiThreadRenderMask = 0xF,
        MultiThreadLoading = 0x80,
        HistoryAware = 0x100,
    };

    public enum AngularUnitFormat
    {
        /// <summary>
        /// Current is -1, outside the 0 to 4 range of the actual formats.
        /// </summary>
        Current = -1,
        Degrees = 0,
        DegreesMinutesSeconds = 1,
        Grads = 2,
        Radians = 3,
        /// <summary>
        /// This flag is seldom given by Autodesk::AutoCAD::EditorInput::LengthMode
        /// or Autodesk::AutoCAD::EditorInput::AngleMode:
        /// </summary>
        Surveyor = 4
    };

    public enum DistanceUnitFormat
    {
        Current = -1,
        /// <summary>
        /// The values start at 1, so default(DistanceUnitFormat), which is 0, matches no member.
        /// </summary>
        Scientific = 1,
        Decimal = 2,
        Engineering = 3,
        Architectural = 4,
        Fractional = 5
    };

    public enum FileShareMode
    {
      /// <summary>
      /// The values step by 0x10 and are not marked Flags, so they are meant as single choices.
      /// </summary>
      DenyReadWrite = 0x0010,
      DenyWrite = 0x0020,
      DenyRead = 0x0030,
      DenyNo = 0x0040,
    };

    public enum FileCreationDisposition
    {
      CreateNew = 1,
      CreateAlways = 2,
      OpenExisting = 3,
      OpenAlways = 4,
      TruncateExisting = 5,
    };
  
    public enum FilerSeekType
    {
      SeekFromStart = 0,
      SeekFromCurrent = 1,
      SeekFromEnd = 2,
    };
}

namespace Teigha.LayerManager
{
  public enum DialogResult
  {
    OK,
    Cancel,
    UseDefault
  }
}
