/*
 * Abstract entity wrapper for an underlay reference. Height and Width are read from native code,
 * and setting either one rescales a single axis of ScaleFactors rather than storing a size. Path
 * and NameOfSheet are not kept on the reference itself. They open the definition object named by
 * DefinitionId and read or write its SourceFileName or ItemName, throwing NullObjectId when that
 * id is null.
 */
using Teigha.Geometry;
using Teigha.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Teigha.DatabaseServices {
    [Wrapper("AcDbUnderlayReference")]
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Teigha.DatabaseServices.UnderlayReference>))]
    public abstract partial class UnderlayReference : Entity {
        internal unsafe OdDbUnderlayReference* GetImpObj2() {
            System.IntPtr lpImp = UnmanagedObject;
            void* pBuf = lpImp.ToPointer();
            System.GC.KeepAlive(this);
            return (OdDbUnderlayReference*)pBuf;
        }

        protected internal UnderlayReference(System.IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

        public void GenerateClipBoundaryFromPline(ObjectId polyId)
        {
        }

        [UnitType(UnitType.Distance)]
        public double Height 
        {
            get { unsafe { return Module1.OdDbUnderlayReference_height(GetImpObj2()); } }
            set
            {
                // Scales only Y by the ratio of the new height to the current one: Y 2, current
                // height 10 and new value 5 give Y = 2 * 5 / 10 = 1. A current height of 0 divides
                // by zero and yields an infinite or NaN factor.
                Scale3d factors = ScaleFactors;
                ScaleFactors = new Scale3d(factors.X, factors.Y * value / Height, factors.Z);
            }
        }

        [UnitType(UnitType.Distance)]
        public double Width
        {
            get { unsafe { return Module1.OdDbUnderlayReference_width(GetImpObj2()); } }
            set
            {
                // Same approach on the X axis: X 3, current width 12 and new value 6 give X = 3 *
                // 6 / 12 = 1.5.
                Scale3d factors = ScaleFactors;
                ScaleFactors = new Scale3d(factors.X * value / Width, factors.Y, factors.Z);
            }
        }

        public string Path
        {
			[Category("Misc")]
            get
            {
                ObjectId id = this.DefinitionId;
                if (id.IsNull)
                {
                    throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
                }

                // Opens the definition for read and casts it; the cast throws InvalidCastException
                // if the object is not an UnderlayDefinition.
                return ((UnderlayDefinition)DefinitionId.GetObject (OpenMode.ForRead)).SourceFileName;
            }
            set
            {
                // Writing opens the definition ForWrite and changes its SourceFileName, not
                // anything stored on this reference.
                ObjectId id = this.DefinitionId;
                if (id.IsNull) {
                    throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
                }

                ((UnderlayDefinition)DefinitionId.GetObject (OpenMode.ForWrite)).SourceFileName = value;
            }
        }

        public string NameOfSheet
        {
			[Category("Misc")]
            get
            {
                ObjectId id = this.DefinitionId;
                if (id.IsNull)
                {
                    throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
                }

                return ((UnderlayDefinition)DefinitionId.GetObject (OpenMode.ForRead)).ItemName;
            }
            set
            {
                ObjectId id = this.DefinitionId;
                if (id.IsNull) {
                    throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
                }

                ((UnderlayDefinition)DefinitionId.GetObject (OpenMode.ForWrite)).ItemName = value;
            }
        }

        public UnderlayLayerCollection UnderlayLayerCollection
        {
          get
          {
            // A new collection object holding this reference is created on each read.
            return new UnderlayLayerCollection(this);
          }
        }
    }
}
