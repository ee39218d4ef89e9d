/*
 * Wraps raw native addresses in small managed classes, one class per native type name, so the
 * addresses can be passed around and handed back to native calls without managed code reading what
 * lies behind them. Each class holds a single HandleRef that is set in its constructor. The
 * internal constructor pairs a given IntPtr with the new wrapper, and the protected one pairs
 * IntPtr.Zero with no wrapper. The static getCPtr turns a wrapper, or null, back into a HandleRef
 * for a platform invoke call. The classes share no state and define no finalizer or Dispose, so
 * nothing here ends the lifetime of a native object.
 */
using System;
using System.Runtime.InteropServices;

namespace RALRETOR {
using System;

/// <summary>
/// Exposes no member that reads or writes the pointed-to data; it can only hold an address and give
/// it back through getCPtr, so what lies behind the address is opaque to managed code.
/// </summary>
public class SWIGTYPE_p_a_4__double {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a platform invoke call that receives it returns,
  /// so the garbage collector cannot collect the wrapper mid-call; the field is set once in a
  /// constructor and nothing in the class reassigns it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Stores cPtr as given with no check, so IntPtr.Zero is accepted and yields a wrapper whose
  /// getCPtr handle is zero.
  /// </summary>
  internal SWIGTYPE_p_a_4__double(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Because swigCPtr is private and no member writes it again, an instance a derived class builds
  /// through this constructor keeps a zero address and a null wrapper for its whole life.
  /// </summary>
  protected SWIGTYPE_p_a_4__double() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Used when handing a wrapper to native code: a null argument becomes a zero handle rather than
  /// a NullReferenceException, so the native side sees a null pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_a_4__double obj) {
    // Example: getCPtr(null).Handle is IntPtr.Zero and its Wrapper is null; for a wrapper w built
    // from address p, the result is w's own field, with Handle p and Wrapper w.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Equals and GetHashCode are not overridden, so two wrappers of the same address compare unequal;
/// compare getCPtr(a).Handle with getCPtr(b).Handle when address identity matters.
/// </summary>
public class SWIGTYPE_p_CFxContainerWidget {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Several wrappers may hold one address at once; each pairs the address with itself, so during a
  /// call each keeps only itself reachable, not the others.
  /// </summary>
  internal SWIGTYPE_p_CFxContainerWidget(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxContainerWidget() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Internal, so code outside this assembly cannot pull the raw address out of a wrapper;
  /// HandleRef is a struct, so callers get a copy of the stored field, not a reference to it.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxContainerWidget obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Every native type name gets its own class with an identical layout, so the compiler rejects
/// passing one kind of address where another kind is expected, even though all of them store a
/// plain IntPtr.
/// </summary>
public class SWIGTYPE_p_CFxDisplayContext {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxDisplayContext(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// From outside this assembly a subclass can reach only this constructor, because the other one
  /// is internal, so such a subclass cannot wrap a real address.
  /// </summary>
  protected SWIGTYPE_p_CFxDisplayContext() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxDisplayContext obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// With no finalizer or Dispose, dropping the wrapper leaves the native object untouched, and the
/// wrapper's address stays meaningful only while the native object is kept alive by whatever owns
/// it.
/// </summary>
public class SWIGTYPE_p_CFxDocumentWindow {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxDocumentWindow(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxDocumentWindow() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// In the null case the HandleRef has no wrapper object, so nothing is kept reachable and only
  /// the zero handle is passed.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxDocumentWindow obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// After construction nothing writes swigCPtr, so concurrent calls to getCPtr on one wrapper all
/// read the same value.
/// </summary>
public class SWIGTYPE_p_CFxDraggingPreview {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxDraggingPreview(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxDraggingPreview() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxDraggingPreview obj) {
    // Returns the stored HandleRef rather than building a new one, so its Wrapper is this very
    // instance.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// No type check is made on the address: whatever IntPtr a caller passes to the internal
/// constructor comes back out of getCPtr unchanged.
/// </summary>
public class SWIGTYPE_p_CFxEvent {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxEvent(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxEvent() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxEvent obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Code that needs the address for logging or comparison rather than a native call can read
/// getCPtr(x).Handle; a null x reads as IntPtr.Zero, which cannot be told apart from a wrapper
/// built on a zero address.
/// </summary>
public class SWIGTYPE_p_CFxFavouriteFiles {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxFavouriteFiles(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxFavouriteFiles() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxFavouriteFiles obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// The class is not sealed; getCPtr accepts an instance of any subclass and returns the field set
/// by this class's constructor, whatever the subclass adds.
/// </summary>
public class SWIGTYPE_p_CFxGsNode {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxGsNode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxGsNode() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxGsNode obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Both constructors are non-public, so code outside this assembly can obtain an instance only from
/// members of this assembly that return one, or by deriving a class.
/// </summary>
public class SWIGTYPE_p_CFxImages {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxImages(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxImages() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxImages obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Each class sits in its own block for the RALRETOR namespace with its own using directive; all
/// the blocks declare the same namespace, so splitting them has no effect on name lookup.
/// </summary>
public class SWIGTYPE_p_CFxIO {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxIO(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxIO() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxIO obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// When two wrappers hold the same address, they both refer to one native object, so whatever
/// happens to that object on the native side shows through both of them.
/// </summary>
public class SWIGTYPE_p_CFxNetworkAccessManager {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxNetworkAccessManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxNetworkAccessManager() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxNetworkAccessManager obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxNoteEditorConfigPtr {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxNoteEditorConfigPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxNoteEditorConfigPtr() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxNoteEditorConfigPtr obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxObjectManager {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxObjectManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxObjectManager() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxObjectManager obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxOutputDevice {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxOutputDevice(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxOutputDevice() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxOutputDevice obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxPluginModule {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxPluginModule(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxPluginModule() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxPluginModule obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// SWIGTYPE_p_CFxPoint and SWIGTYPE_p_CFxPointF share no base class beyond object, so neither
/// converts to the other; carrying an address across takes getCPtr(x).Handle and the internal
/// constructor of the other class.
/// </summary>
public class SWIGTYPE_p_CFxPoint {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxPoint(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxPoint() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxPoint obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Same layout as SWIGTYPE_p_CFxPoint; keeping them as separate classes means a method parameter
/// typed as one of them will not accept the other.
/// </summary>
public class SWIGTYPE_p_CFxPointF {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxPointF(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxPointF() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxPointF obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxRibbonPreviewProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxRibbonPreviewProxy(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxRibbonPreviewProxy() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxRibbonPreviewProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxSelectionSetFilter {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxSelectionSetFilter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxSelectionSetFilter() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxSelectionSetFilter obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// Despite its long name this class holds one address like the rest and offers no stepping or
/// reading of its own.
/// </summary>
public class SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxSelectionSet__CFxIteratorT_OdDbFullSubentPath_OdDbFullSubentPath_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxToolBar {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxToolBar(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxToolBar() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxToolBar obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// SWIGTYPE_p_CFxUIIteratorT_CFxUIGroup_t, SWIGTYPE_p_CFxUIIteratorT_CFxUIItemDefinition_t and
/// SWIGTYPE_p_CFxUIIteratorT_CFxUIWorkspace_t share no common base type, so code that treats them
/// alike has to take object or provide an overload for each.
/// </summary>
public class SWIGTYPE_p_CFxUIIteratorT_CFxUIGroup_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIIteratorT_CFxUIGroup_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIIteratorT_CFxUIGroup_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIIteratorT_CFxUIGroup_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIIteratorT_CFxUIItemDefinition_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIIteratorT_CFxUIItemDefinition_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIIteratorT_CFxUIItemDefinition_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIIteratorT_CFxUIItemDefinition_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// No IEnumerable or other interface is implemented here, so a foreach loop cannot run over an
/// instance of this class.
/// </summary>
public class SWIGTYPE_p_CFxUIIteratorT_CFxUIWorkspace_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIIteratorT_CFxUIWorkspace_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIIteratorT_CFxUIWorkspace_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIIteratorT_CFxUIWorkspace_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonHelpMenuItem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonHelpMenuItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonHelpMenuItem() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonHelpMenuItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// This class offers no member to reach the items behind the address, so holding an instance does
/// not give access to any SWIGTYPE_p_CFxUIRibbonHelpMenuItem.
/// </summary>
public class SWIGTYPE_p_CFxUIRibbonHelpMenuItemCollection {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonHelpMenuItemCollection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonHelpMenuItemCollection() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonHelpMenuItemCollection obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonItem__RibbonItemType {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonItem__RibbonItemType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonItem__RibbonItemType() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonItem__RibbonItemType obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// getCPtr is static and takes the instance as an argument, so a null instance can be passed and
/// yields a zero handle instead of a failed instance call.
/// </summary>
public class SWIGTYPE_p_CFxUIRibbonPanel {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonPanel(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonPanel() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonPanel obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonQuickAccessBar {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonQuickAccessBar(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonQuickAccessBar() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonQuickAccessBar obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// As with the other collection classes, it exposes neither a count nor an indexer; the wrapped
/// address is the only thing it holds.
/// </summary>
public class SWIGTYPE_p_CFxUIRibbonQuickAccessBarCollection {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonQuickAccessBarCollection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonQuickAccessBarCollection() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonQuickAccessBarCollection obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonQuickAccessBarItem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonQuickAccessBarItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonQuickAccessBarItem() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonQuickAccessBarItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// The HandleRef stored here pairs the address with this wrapper only; a
/// SWIGTYPE_p_CFxUIRibbonRowItem wrapper for an item in the same row is kept reachable on its own.
/// </summary>
public class SWIGTYPE_p_CFxUIRibbonRow {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonRow(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonRow() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonRow obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonRowItem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonRowItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonRowItem() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonRowItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonSystemMenuItem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonSystemMenuItem(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonSystemMenuItem() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonSystemMenuItem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// An instance made through the protected constructor and an instance made from IntPtr.Zero both
/// give a zero handle, but only the latter has a non-null Wrapper in its HandleRef.
/// </summary>
public class SWIGTYPE_p_CFxUIRibbonSystemMenuItemCollection {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonSystemMenuItemCollection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonSystemMenuItemCollection() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonSystemMenuItemCollection obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

/// <summary>
/// The class carries no reference to any SWIGTYPE_p_CFxUIRibbonTabCollection instance; any link
/// between a tab and a collection is not tracked in managed code.
/// </summary>
public class SWIGTYPE_p_CFxUIRibbonTab {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonTab(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonTab() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonTab obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}

namespace RALRETOR {
using System;

public class SWIGTYPE_p_CFxUIRibbonTabCollection {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CFxUIRibbonTabCollection(IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CFxUIRibbonTabCollection() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CFxUIRibbonTabCollection obj) {
    // Example: a subclass instance built through the protected constructor returns Handle
    // IntPtr.Zero and Wrapper null here, exactly as getCPtr(null) does, so native code cannot tell
    // the two apart.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
