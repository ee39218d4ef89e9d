/*
 * A typed list of MPolygonLoop values built on CollectionBase, where each typed member forwards to
 * InnerList. Values that come in through the non-generic IList members of CollectionBase are
 * type-checked by OnValidate.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable CS1591
namespace Teigha.DatabaseServices
{
   public class MPolygonLoopCollection : System.Collections.CollectionBase
   {
      public MPolygonLoopCollection() { }

      public int Add(MPolygonLoop value)
      {
         int index = InnerList.Add(value);
         GC.KeepAlive(this);
         return index;
      }

      [return: MarshalAs(UnmanagedType.U1)]
      public bool Contains(MPolygonLoop value)
      {
         bool contains = InnerList.Contains(value);
         GC.KeepAlive(this);
         return contains;
      }

      public void CopyTo(MPolygonLoop[] array, int index) { InnerList.CopyTo(array, index); }

      public int IndexOf(MPolygonLoop value)
      {
         int index = InnerList.IndexOf(value);
         GC.KeepAlive(this);
         return index;
      }

      public void Insert(int index, MPolygonLoop value) { InnerList.Insert(index, value); }
      public void Remove(MPolygonLoop value) { InnerList.Remove(value); }

      public MPolygonLoop this[int index]
      {
         get
         {
            // The explicit check makes the getter throw ArgumentOutOfRangeException for a negative
            // index or one at or past Count, before any cast.
            if (index >= 0 && index < InnerList.Count)
            {
               MPolygonLoop loop = (MPolygonLoop)InnerList[index];
               GC.KeepAlive(this);
               return loop;
            }
            throw new ArgumentOutOfRangeException();
         }
         set { InnerList[index] = value; }
      }

      /// <summary>
      /// CollectionBase calls this only for operations made through its IList members. The typed
      /// methods here write to InnerList directly, which skips this check. A null value fails the
      /// is test, so it is rejected with InvalidCastException.
      /// </summary>
      protected override void OnValidate(object value)
      {
         if (!(value is MPolygonLoop))
            throw new InvalidCastException();
      }
   }
}
#pragma warning restore CS1591
