/*
 * Wraps a native multileader style as a DBObject and exposes its typed native pointer. It also
 * adds a TextAttachmentType property that forwards to the direction-specific get and set methods
 * with a fixed direction.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Geometry;
using System.ComponentModel;
using Teigha.Core;
namespace Teigha.DatabaseServices
{
  /// <remarks>.NET wrapper for OdDbMLeaderStyle</remarks>
  [Wrapper("AcDbMLeaderStyle")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<MLeaderStyle>))]
  public partial class MLeaderStyle : DBObject
  {
    internal unsafe OdDbMLeaderStyle* GetImpObj2()
    {
      // Reads the stored pointer under fixed; KeepAlive keeps this wrapper reachable until the
      // read is done.
      fixed (IntPtr* ptr = &m_UnmanagedObject)
      {
        System.GC.KeepAlive(this);
        return (OdDbMLeaderStyle*)*ptr;
      }
    }

    protected internal MLeaderStyle(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    /// <summary>
    /// Returns and sets left, right and left/right attachment types.
    /// </summary>
    public TextAttachmentType TextAttachmentType
    {
      // Getter and setter both pass LeaderDirectionType.UnknownLeader. This property therefore
      // reads and writes only the attachment type the style keeps for that direction value.
      get
      {
        return GetTextAttachmentType(LeaderDirectionType.UnknownLeader);
      }
      [System.ComponentModel.Category("Mtext")]
      set
      {
        SetTextAttachmentType(value, LeaderDirectionType.UnknownLeader);
      }
    }
  }
}
