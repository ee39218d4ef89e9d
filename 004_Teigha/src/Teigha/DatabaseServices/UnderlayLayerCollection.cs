/*
 * Exposes the layers of an underlay reference as a non-generic ICollection. The collection holds
 * only its owning reference, and copying walks the layers by index into the target array.
 */
using System;
using System.Collections;


namespace Teigha.DatabaseServices {
    public sealed partial class UnderlayLayerCollection : System.Collections.ICollection {
      private UnderlayReference m_pRef;
      internal UnderlayLayerCollection (UnderlayReference pRef)
      {
        m_pRef = pRef;
        // A null reference is rejected here, so every constructed collection has an owner.
        if (pRef == null)
          throw new ArgumentNullException();
        System.GC.KeepAlive(this);
      }

      public void CopyTo(UnderlayLayer[] arr, int index)
      {
        ((System.Collections.ICollection)this).CopyTo(arr, index);
      }

      public System.Collections.IEnumerator GetEnumerator() {
        return new UnderlayLayerEnumerator(this);
      }

      bool ICollection.IsSynchronized {
        get {
          return false;
        }
      }

      object ICollection.SyncRoot {
        get {
          return null;
        }
      }

      /// <summary>
      /// Reads Count once, then copies this[0] through this[Count - 1] into arr starting at index;
      /// an empty collection copies nothing.
      /// </summary>
      void ICollection.CopyTo(Array arr, int index) {
        int current = 0;
        int cnt = Count;
        while (current < cnt) {
          arr.SetValue(this[current], index);
          current++;
          index++;
        }
        System.GC.KeepAlive(this);
      }
    }
}
