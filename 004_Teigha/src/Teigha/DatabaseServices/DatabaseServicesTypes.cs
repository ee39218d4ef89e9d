/*
 * Wraps native drawing-database, geometry and table objects in managed classes and plain value
 * structs. Each wrapper class keeps an unmanaged pointer, and its GetImpObj or GetImpObj2 helper
 * casts that pointer to the matching native type. TransactionManager keeps a static, lock-guarded
 * map from a native database address to its manager, so the register, remove and lookup calls all
 * share one state. The collection classes expose both typed members and explicit non-generic IList
 * members; most non-generic ones cast their argument and forward to a typed member. MlineStyle and
 * Section create their element or vertex collection on first access and reuse it after that.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
    [Wrapper("OdDbTransactionManager")]
    public partial class TransactionManager : RXObject {
        /// <summary>
        /// Casts the wrapped unmanaged pointer to the native transaction-manager type without
        /// checking it for null or for its real type, so callers depend on the wrapper having been
        /// built over the right native object.
        /// </summary>
        internal unsafe OdDbTransactionManager* GetImpObj() => (OdDbTransactionManager*) UnmanagedObject.ToPointer();
        /// <summary>
        /// Forwards to GetImpObj, so both helpers always return the same pointer.
        /// </summary>
        internal unsafe OdDbTransactionManager* GetImpObj2() => GetImpObj();

        /// <summary>
        /// Registers the manager under the database's native address. Dictionary.Add throws
        /// ArgumentException if that address already has an entry, so a database has to be removed
        /// before it can be registered again.
        /// </summary>
        internal static unsafe void SetTransactionManager(OdDbDatabase* db, TransactionManager tm) {
            lock (lockForDictionary)
            {
                IntPtr dbPtr = new IntPtr(db);
                databaseTransactionManagerDictionary.Add(dbPtr, tm);
            }
        }

        /// <summary>
        /// Dictionary.Remove returns false for a missing key instead of throwing, so removing an
        /// unregistered database, or removing one twice, does nothing.
        /// </summary>
        internal static unsafe void RemoveTransactionManager(OdDbDatabase* db) {
            lock (lockForDictionary)
            {
                IntPtr dbPtr = new IntPtr(db);
                databaseTransactionManagerDictionary.Remove(dbPtr);
            }
        }
        
        /// <summary>
        /// Returns null when no manager is registered for the address. The lookup takes the same
        /// lock as register and remove, so no other thread can change the map between the
        /// ContainsKey test and the indexer read.
        /// </summary>
        internal static unsafe TransactionManager GetTransactionManager(OdDbDatabase* db) {
            TransactionManager tm = null;
            lock(lockForDictionary)
            {
                IntPtr dbPtr = new IntPtr(db);
                if (databaseTransactionManagerDictionary.ContainsKey(dbPtr))
                {
                    // Builds a new IntPtr from the same pointer, which gives an equal key, so the
                    // indexer reads the entry that ContainsKey just found.
                    dbPtr = new IntPtr(db);
                    tm = databaseTransactionManagerDictionary[dbPtr];
                }
            }
            return tm;
        }

        protected internal TransactionManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}

        /// <summary>
        /// Both overloads delegate to the four-argument GetObject and pass false as its last flag.
        /// The two-argument overload also passes false for openErased.
        /// </summary>
        public virtual DBObject GetObject(ObjectId id, OpenMode mode, [MarshalAs(UnmanagedType.U1)] bool openErased) {
            return GetObject(id, mode, openErased, false);
        }

        public virtual DBObject GetObject(ObjectId id, OpenMode mode) {
            return GetObject(id, mode, false, false);
        }

        /// <summary>
        /// Each call constructs a new OpenCloseTransaction. Nothing from this manager or its
        /// database is passed to that constructor.
        /// </summary>
        public virtual OpenCloseTransaction StartOpenCloseTransaction() {
            return new OpenCloseTransaction();
        }
    }
    public partial class TransactionManager {
        /// <summary>
        /// This map is static, so one map serves every database in the process. An entry stays in
        /// it until RemoveTransactionManager is called for that address.
        /// </summary>
        internal static Dictionary<IntPtr, TransactionManager> databaseTransactionManagerDictionary = new Dictionary<IntPtr, TransactionManager>();
        /// <summary>
        /// Every static accessor above locks on this object before it touches the map.
        /// </summary>
        internal static object lockForDictionary = new object();
    }

    [Wrapper("AcDbMlineStyle")]
    public class MlineStyle : DBObject {
        /// <summary>
        /// Holds the element collection after the first read of Elements. It stays null until then.
        /// </summary>
        private MlineStyleElementCollection m_elements;

        protected internal MlineStyle(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}

        internal unsafe OdDbMlineStyle* GetImpObj2() {
            return (OdDbMlineStyle*) UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Builds the collection over this style on the first read and returns that same instance
        /// on every later read.
        /// </summary>
        public MlineStyleElementCollection Elements {
            get {
                if (m_elements == null)
                    m_elements = new MlineStyleElementCollection(this);
                return m_elements;
            }
        }
    }

    /// <summary>
    /// Stores the four corners exactly as they are given. Nothing checks that they form a rectangle
    /// or lie in one plane.
    /// </summary>
    public struct Rectangle3d {
        internal Point3d m_ll;
        internal Point3d m_lr;
        internal Point3d m_ul;
        internal Point3d m_ur;

        /// <summary>
        /// The parameters arrive in the order upper-left, upper-right, lower-left, lower-right,
        /// which differs from the order the fields are declared in. Callers must pass the corners
        /// in parameter order.
        /// </summary>
        public Rectangle3d(Point3d upperLeft, Point3d upperRight, Point3d lowerLeft, Point3d lowerRight) {
            m_ul = upperLeft;
            m_ur = upperRight;
            m_ll = lowerLeft;
            m_lr = lowerRight;
        }

        /// <summary>
        /// Joins the four corner strings in the order UL, UR, LL, LR with no separator between
        /// them. Each corner is formatted with a null format string and the given provider.
        /// </summary>
        public string ToString(IFormatProvider provider) {
            return new StringBuilder()
                .Append(m_ul.ToString(null, provider))
                .Append(m_ur.ToString(null, provider))
                .Append(m_ll.ToString(null, provider))
                .Append(m_lr.ToString(null, provider))
            .ToString();
        }

        /// <summary>
        /// Delegates with a null provider, so each corner is formatted by Point3d's own handling of
        /// a null provider.
        /// </summary>
        public override string ToString() => ToString(null);

        public Point3d LowerLeft => this.m_ll;
        public Point3d LowerRight => this.m_lr;
        public Point3d UpperLeft => this.m_ul;
        public Point3d UpperRight => this.m_ur;
    }

    [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Ole2Frame, TD_Mgd]], TD_Mgd")]
    [Wrapper("AcDbOle2Frame")]
    public class Ole2Frame : Entity {
        /// <summary>
        /// The values are set explicitly and do not follow the declared order: Link is 1, Embedded
        /// is 2 and Static is 3. Casts to and from int therefore go by these numbers, not by
        /// position.
        /// </summary>
        public enum ItemType {
            Embedded = 2,
            Link = 1,
            Static = 3
        }

        internal unsafe OdDbOle2Frame* GetImpObj2() {
            return (OdDbOle2Frame*) UnmanagedObject.ToPointer();
        }

        internal Ole2Frame(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    }

    [Wrapper("AcDbAttributeDefinition")]
    public class AttributeDefinition : DBText
    {
        /// <summary>
        /// Only code in this assembly can construct the wrapper. The pointer and the flag go
        /// straight to the DBText base.
        /// </summary>
        internal AttributeDefinition(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
        internal unsafe OdDbAttributeDefinition* GetImpObj2() {
            return (OdDbAttributeDefinition*) UnmanagedObject.ToPointer();
        }
    }

    [Wrapper("AcDbBlockBegin")]
    public sealed class BlockBegin : Entity
    {
        /// <summary>
        /// BlockBegin and BlockEnd are sealed and have only an internal constructor, so they add no
        /// members beyond the base entity.
        /// </summary>
        internal BlockBegin(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    }

    [Wrapper("AcDbBlockEnd")]
    public sealed class BlockEnd : Entity
    {
        internal BlockEnd(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    }

    /// <summary>
    /// Keeps the base point and the offset vector as separate X and Y doubles. A default instance
    /// has zero for every number and null for the dashes.
    /// </summary>
    public struct PatternDefinition {
        internal double angle;
        internal double baseX;
        internal double baseY;
        internal double offsetX;
        internal double offsetY;
        internal DoubleCollection dashes;

        /// <summary>
        /// Copies only the X and Y of each Point2d argument. GetDashes later returns the
        /// dashOffsets argument as it was stored.
        /// </summary>
        public PatternDefinition(double patternAngle, Point2d basePoint, Point2d offsetVector, DoubleCollection dashOffsets) {
            angle = patternAngle;
            baseX = basePoint.X;
            baseY = basePoint.Y;
            offsetX = offsetVector.X;
            offsetY = offsetVector.Y;
            dashes = dashOffsets;
        }

        public double Angle => this.angle;
        public double BaseX => this.baseX;
        public double BaseY => this.baseY;
        public double OffsetX => this.offsetX;
        public double OffsetY => this.offsetY;

        public DoubleCollection GetDashes() => this.dashes;
    }

    /// <summary>
    /// Pairs a color with a float position. Its accessors are plain methods named get_Color and
    /// get_Value, not properties.
    /// </summary>
    public struct GradientColor {
        internal Color m_color;
        internal float m_value;

        public GradientColor(Color color, float value) {
            m_color = color;
            m_value = value;
        }

        public Color get_Color() => this.m_color;
        public float get_Value() => this.m_value;
    }
}
namespace Teigha.Geometry {
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Walks a Line2dCollection by index. It reads the collection's live Count and indexer at each
    /// step instead of working from a copy, so items added or removed during enumeration show up.
    /// </summary>
    internal sealed class Line2dCollectionEnumerator : IEnumerator
    {
        private Line2dCollection m_col;
        private int m_i;

        protected internal Line2dCollectionEnumerator(Line2dCollection collection)
        {
            m_col = collection;
            // Starting at -1 means the first MoveNext moves to index 0. For an empty collection
            // that first call compares 0 with Count 0 and returns false.
            m_i = -1;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool MoveNext()
        {
            m_i++;
            bool result = m_i < m_col.Count;
            // Keeps the enumerator reachable until the count comparison has finished.
            GC.KeepAlive(this);
            return result;
        }

        public void Reset()
        {
            m_i = -1;
        }

        public object Current
        {
            get
            {
                int i = m_i;
                // Only an index past the end is rejected here. Before the first MoveNext the index
                // is -1, which passes this test and reaches the ArrayList indexer, and that
                // indexer rejects negative indexes.
                if (i >= m_col.Count)
                {
                    throw new InvalidOperationException();
                }
                Line2d result = m_col[i];
                GC.KeepAlive(this);
                return result;
            }
        }
    }
    
    public sealed class Line2dCollection : IList
    {
        /// <summary>
        /// An untyped ArrayList holds the items. The typed members cast on the way out, and most
        /// non-generic members cast on the way in.
        /// </summary>
        internal ArrayList Line2dList;

        public Line2dCollection()
        {
            Line2dList = new ArrayList();
        }

        int IList.Add(object value)
        {
            // The cast throws InvalidCastException for an object that is not a Line2d. A null
            // reference passes the cast and is stored.
            int result = Line2dList.Add((Line2d)value);
            GC.KeepAlive(this);
            return result;
        }

        public int Add(Line2d value)
        {
            int result = Line2dList.Add(value);
            GC.KeepAlive(this);
            return result;
        }
        
        public void Clear()
        {
            Line2dList.Clear();
            GC.KeepAlive(this);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            bool result = Line2dList.Contains((Line2d)value);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(Line2d value)
        {
            bool result = Line2dList.Contains(value);
            GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Copies Count items into array, starting at position index. With Count 3 and index 2, it
        /// writes array[2], array[3] and array[4]. If the array is too short, an exception is
        /// thrown after the earlier slots have already been written. The Count test before the
        /// do-while means an empty collection writes nothing.
        /// </summary>
        public void CopyTo(Line2d[] array, int index)
        {
            int nIndex = 0;
            if (0 < Count)
            {
                do
                {
                    array[nIndex + index] = (Line2d)Line2dList[nIndex];
                    nIndex += 1;
                }
                while (nIndex < Count);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Uses Array.SetValue, so the target array's element type must accept a Line2d or the call
        /// throws. Positions are offset by index in the same way as in the typed CopyTo.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            int nIndex = 0;
            if (0 < Count)
            {
                do
                {
                    array.SetValue(Line2dList[nIndex], nIndex + index);
                    nIndex += 1;
                }
                while (nIndex < Count);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Each call returns a new enumerator over this live collection, positioned before the
        /// first item.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Line2dCollectionEnumerator(this);
        }

        int IList.IndexOf(object value)
        {
            // The cast comes before the search, so an argument of the wrong type throws instead of
            // returning -1.
            int result = Line2dList.IndexOf((Line2d)value);
            GC.KeepAlive(this);
            return result;
        }

        public int IndexOf(Line2d value)
        {
            int result = Line2dList.IndexOf(value);
            GC.KeepAlive(this);
            return result;
        }

        void IList.Insert(int index, object value)
        {
            Line2d line = (Line2d)value;
            Line2dList.Insert(index, line);
            GC.KeepAlive(this);
        }

        public void Insert(int index, Line2d value)
        {
            Line2dList.Insert(index, value);
            GC.KeepAlive(this);
        }
        
        void IList.Remove(object value)
        {
            Line2dList.Remove((Line2d)value);
            GC.KeepAlive(this);
        }

        public void Remove(Line2d value)
        {
            Line2dList.Remove(value);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The index goes straight to ArrayList.RemoveAt, which throws ArgumentOutOfRangeException
        /// outside the range 0 to Count-1.
        /// </summary>
        public void RemoveAt(int index)
        {
            Line2dList.RemoveAt(index);
            GC.KeepAlive(this);
        }

        public int Count
        {
            get
            {
                int result = Line2dList.Count;
                GC.KeepAlive(this);
                return result;
            }
        }

        public Line2d this[int index]
        {
            get
            {
                Line2d result = (Line2d) Line2dList[index];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Line2dList[index] = value;
                GC.KeepAlive(this);
            }
        }
        
        object IList.this[int index]
        {
            get
            {
                var result = Line2dList[index];
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                Line2dList[index] = value;
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Reports no synchronization, and SyncRoot gives no lock object, so callers that share the
        /// collection across threads need their own lock.
        /// </summary>
        bool ICollection.IsSynchronized {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }
        object ICollection.SyncRoot => null;
        bool IList.IsFixedSize {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        bool IList.IsReadOnly {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }
    }

    public sealed partial class Curve2dCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Casts the wrapped pointer to the native curve array type. GetImpObj2 below returns the
        /// same pointer.
        /// </summary>
        internal unsafe NativeCurve2dArray* GetImpObj() => (NativeCurve2dArray*) UnmanagedObject.ToPointer();
        internal unsafe NativeCurve2dArray* GetImpObj2() => GetImpObj();

        internal Curve2dCollection(IntPtr unamanagedPointer, bool autoDelete) : base(unamanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Clears the collection before the native array is released and deleted, so its elements
        /// are removed first. When the pointer is null, the native release and delete calls are
        /// skipped, but Clear still runs.
        /// </summary>
        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            Clear();
            unsafe
            {
                NativeCurve2dArray* unmanagedObject = this.GetImpObj();
                if (unmanagedObject != null)
                {
                    Module1.Curve2dArray_release(unmanagedObject);
                    Module1.delete(unmanagedObject, 8UL);
                }
            }
            GC.KeepAlive(this);
        }

        public IEnumerator GetEnumerator()
        {
            // Returns a new enumerator over this collection.
            return new Curve2dCollectionEnumerator(this);
        }

        /// <summary>
        /// These non-generic members cast to Curve2d and forward to the typed members of the same
        /// name. An object of another type throws InvalidCastException before any native call is
        /// made.
        /// </summary>
        int IList.Add(object value) => Add((Curve2d)value);
        bool IList.Contains(object value) => Contains((Curve2d)value);
        int IList.IndexOf(object value) => IndexOf((Curve2d)value);
        void IList.Insert(int index, object value) => Insert(index, (Curve2d)value);
        void IList.Remove(object value) => Remove((Curve2d)value);
        
        public bool IsFixedSize { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        public bool IsReadOnly { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        bool ICollection.IsSynchronized { [return: MarshalAs(UnmanagedType.U1)] get { return false; } }
        /// <summary>
        /// The non-generic indexer forwards to the typed indexer and casts on set, so a non-Curve2d
        /// value is rejected.
        /// </summary>
        object IList.this[int index] {
            get { return this[index]; }
            set { this[index] = (Curve2d)value; }
        }
        object ICollection.SyncRoot => null;
    }
}

namespace Teigha.DatabaseServices {
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    [Wrapper("AcDbHatch")]
    public class Hatch : Entity
    {
        /// <summary>
        /// Casts the wrapped pointer to the native hatch type.
        /// </summary>
        internal unsafe OdDbHatch* GetImpObj2() {
            return (OdDbHatch*) UnmanagedObject.ToPointer();
        }

        internal Hatch(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}

        private void SetReactors([MarshalAs(UnmanagedType.U1)] bool bAdd) {
        }
    }

    /// <summary>
    /// Only code in this assembly can set the fields. Public code reads them through get-only
    /// properties, and a default instance has index 0.
    /// </summary>
    public struct SectionHitTestInfo {
        internal int m_index;
        internal Point3d m_ptOnSegment;
        internal SectionSubItem m_subItem;

        public int Index => this.m_index;
        public Point3d PtOnSegment => this.m_ptOnSegment;
        public SectionSubItem SubItem => this.m_subItem;
    }
    
    // Section collection helper class
    internal partial class SectionVertexCollection : IList<Point3d>
    {
        /// <summary>
        /// The section whose vertices this list reads and writes.
        /// </summary>
        private Section m_section;

        public SectionVertexCollection(Section section) {
            m_section = section;
        }
        
        /// <summary>
        /// Each call builds an enumerator that reads through this list's Count and indexer. Every
        /// step therefore asks the section for the current data.
        /// </summary>
        public virtual IEnumerator<Point3d> GetEnumerator() {
            return new Enumerator(this);
        }
        
        /// <summary>
        /// The explicit IEnumerable.GetEnumerator below routes through this virtual method, so an
        /// override here also changes non-generic enumeration.
        /// </summary>
        public virtual IEnumerator IEnumerableGetEnumerator() {
            return GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.IEnumerableGetEnumerator();
        }

        /// <summary>
        /// Removes only the first match that IndexOf finds. For vertices [A, B, A], Remove(A)
        /// deletes index 0, leaves [B, A] and returns true. It returns false and changes nothing
        /// when there is no match.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool Remove(Point3d item) {
            int index = IndexOf(item);
            if (index < 0) {
                return false;
            }
            RemoveAt(index);
            return true;
        }
        
        public virtual bool IsReadOnly {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        /// <summary>
        /// Enumerates any IList&lt;Point3d&gt; by position. It starts before the first item and
        /// reads the list again at each step.
        /// </summary>
        private class Enumerator : IEnumerator<Point3d>
        {
            private int m_index;
            private IList<Point3d> m_list;

            public Enumerator(IList<Point3d> list)
            {
                m_index = -1;
                m_list = list;
            }

            private void ReleaseResources()
            {
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                int index = m_index + 1;
                m_index = index;

                // For an empty list the first call compares 0 with Count 0 and returns false.
                var res = index < m_list.Count;
                GC.KeepAlive(this);
                return res;
            }

            public virtual void Reset()
            {
                m_index = -1;
            }

            public virtual Point3d Current
            {
                get
                {
                    // Has no range check of its own, so a bad position, including -1 before the
                    // first MoveNext, goes straight to the list's indexer.
                    var res = m_list[m_index];
                    GC.KeepAlive(this);
                    return res;
                }
            }

            object IEnumerator.Current => Current;

            /// <summary>
            /// The disposing flag is true only when the call comes from the public Dispose.
            /// </summary>
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
                if (disposing)
                {
                    ReleaseResources();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                // Dispose calls SuppressFinalize after the cleanup, so the finalizer does not run
                // for an object that is already disposed.
                GC.SuppressFinalize(this);
                GC.KeepAlive(this);
            }
        }
    }
}

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbSection")]
    [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.Section, TD_Mgd]], TD_Mgd")]
    public partial class Section : Entity
    {
        /// <summary>
        /// Holds the vertex list after the first read of Boundary. It stays null until then.
        /// </summary>
        private IList<Point3d> m_boundary;

        internal unsafe OdDbSection* GetImpObj2()
        {
            return (OdDbSection*) UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Factory that builds the wrapper over an existing native pointer.
        /// </summary>
        internal static Section Create(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete)
        {
            return new Section(unmanagedPointer, bAutoDelete);
        }

        protected internal Section(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}

        /// <summary>
        /// BottomPlane and TopPlane read and write the height below and above the section line
        /// through Height and SetHeight. They store no value of their own.
        /// </summary>
        [UnitType(UnitType.Distance)]
        [Category("Geometry")]
        public double BottomPlane
        {
            get
            {
                return Height(SectionHeight.HeightBelowSectionLine);
            }
            set
            {
                SetHeight(SectionHeight.HeightBelowSectionLine, value);
            }
        }

        [UnitType(UnitType.Distance)]
        [Category("Geometry")]
        public double TopPlane
        {
            get
            {
                return Height(SectionHeight.HeightAboveSectionLine);
            }
            set
            {
                SetHeight(SectionHeight.HeightAboveSectionLine, value);
            }
        }

        /// <summary>
        /// Builds a SectionVertexCollection over this section on the first read and returns the
        /// same instance after that.
        /// </summary>
        public IList<Point3d> Boundary
        {
            get
            {
                if (m_boundary == null)
                    m_boundary = new SectionVertexCollection(this);
                return m_boundary;
            }
        }
    }

    [Wrapper("AcDbSectionManager")]
    public partial class SectionManager : DBObject, IEnumerable {
        /// <summary>
        /// Casts the wrapped pointer to the native section-manager type.
        /// </summary>
        internal unsafe OdDbSectionManager* GetImpObj2() {
            return (OdDbSectionManager*) UnmanagedObject.ToPointer();
        }

        protected internal SectionManager(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    }

    [Wrapper("AcDbSectionSettings")]
    public class SectionSettings : DBObject {
        internal unsafe OdDbSectionSettings* GetImpObj2() {
            return (OdDbSectionSettings*) UnmanagedObject.ToPointer();
        }
        protected internal SectionSettings(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    }

    [Wrapper("OdDbDataCell")]
    public sealed class DataCell : RXObject
    {
        /// <summary>
        /// GetImpObj casts the wrapped pointer to the native data-cell type, and GetImpObj2 returns
        /// the same pointer.
        /// </summary>
        internal unsafe OdDbDataCell* GetImpObj() => (OdDbDataCell*) UnmanagedObject.ToPointer();
        internal unsafe OdDbDataCell* GetImpObj2() => GetImpObj();
        internal DataCell(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    }

    [Wrapper("OdDbDataCellArray")]
    public sealed partial class DataCellCollection : DisposableWrapper, IList
    {
        /// <summary>
        /// Casts the wrapped pointer to the native data-cell array type.
        /// </summary>
        internal unsafe NativeDataCellArray* GetImpObj() => (NativeDataCellArray*)UnmanagedObject.ToPointer();
        internal unsafe NativeDataCellArray* GetImpObj2() => GetImpObj();

        protected DataCellCollection(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Built on IndexOf, so it returns true exactly when IndexOf finds the cell at some index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(DataCell value)
        {
            return -1 != IndexOf(value);
        }

        /// <summary>
        /// Routes through the non-generic CopyTo, so both overloads copy in the same way.
        /// </summary>
        public void CopyTo(DataCell[] arr, int index)
        {
            ((ICollection)this).CopyTo(arr, index);
        }

        /// <summary>
        /// Advances the target index together with the source index. With Count 2 and index 5, it
        /// writes arr[5] and arr[6]. Each cell is read through this[num], and SetValue throws when
        /// the array is too short or cannot hold a DataCell.
        /// </summary>
        void ICollection.CopyTo(Array arr, int index)
        {
            int count = Count;
            int num = 0;
            if (0 < count)
            {
                do
                {
                    arr.SetValue(this[num], index);
                    num++;
                    index++;
                }
                while (num < count);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The non-generic members cast to DataCell and forward to the typed members. An object of
        /// another type throws InvalidCastException.
        /// </summary>
        int IList.Add(object value)
        {
            return Add((DataCell)value);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IList.Contains(object value)
        {
            return Contains((DataCell)value);
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((DataCell)value);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (DataCell)value);
        }

        void IList.Remove(object value)
        {
            Remove((DataCell)value);
        }

        bool IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        bool IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }

        /// <summary>
        /// The setter casts to DataCell before it assigns through the typed indexer.
        /// </summary>
        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (DataCell)value;
            }
        }
        
        /// <summary>
        /// Reports no synchronization, and SyncRoot returns null.
        /// </summary>
        bool ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get { return false; }
        }
        
        object ICollection.SyncRoot => null;
    }
    
    [Wrapper("OdDbDataColumn")]
    public class DataColumn : RXObject {
        /// <summary>
        /// GetImpObj casts the wrapped pointer to the native data-column type, and GetImpObj2
        /// returns the same pointer.
        /// </summary>
        internal unsafe OdDbDataColumn* GetImpObj() => (OdDbDataColumn*) UnmanagedObject.ToPointer();
        internal unsafe OdDbDataColumn* GetImpObj2() => GetImpObj();

        protected internal DataColumn(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    }

    [Wrapper("AcDbDataTable")]
    public class DataTable : DBObject {
        /// <summary>
        /// Casts the wrapped pointer to the native data-table type.
        /// </summary>
        internal unsafe OdDbDataTable* GetImpObj2() {
            return (OdDbDataTable*) UnmanagedObject.ToPointer();
        }

        protected internal DataTable(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    }

    /// <summary>
    /// Abstract, so it cannot be constructed directly. ImpLinkedData below is the internal concrete
    /// subclass.
    /// </summary>
    [Wrapper("OdDbLinkedData")]
    public abstract class LinkedData : DBObject {
        internal unsafe OdDbLinkedData* GetImpObj2() {
            return (OdDbLinkedData*) UnmanagedObject.ToPointer();
        }

        protected internal LinkedData(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    }

    /// <summary>
    /// A sealed, internal concrete form of LinkedData that adds only a constructor.
    /// </summary>
    internal sealed class ImpLinkedData : LinkedData {
        protected internal ImpLinkedData(IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    }
}

namespace Teigha.DatabaseServices {
    /// <summary>
    /// A plain mutable pair of column and row. A default instance is (0, 0), and no range is
    /// checked on set.
    /// </summary>
    public struct CellReference {
        public int Column { get; set; }
        public int Row { get; set; }
    }
}
