/*
 * Mutable value mirroring a drawable description: three pointers, one flag word exposed read-only,
 * and a descriptor flag word whose low six bits are surfaced as boolean properties through
 * GetDescFlag and SetDescFlag. Because it is a struct, setting a Marked property changes only the
 * copy being modified.
 */
using System;

namespace Teigha.GraphicsSystem
{
    public struct DrawableDesc
    {
        internal IntPtr pParent;
        internal IntPtr persistId;
        internal IntPtr pTransientDrawable;
        internal uint nDrawableFlags;
        internal uint nDrawableDescFlags;

        public IntPtr PersistId
        {
            get { return persistId; }
        }

        public uint DrawableFlags
        {
            get
            {
                return nDrawableFlags;
            }
            // The setter is a guard: assigning the current value does nothing and any other value
            // throws, so the flags cannot be changed this way; DrawableDescFlags below behaves the
            // same.
            set
            {
                if (value != nDrawableFlags)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }

        public uint DrawableDescFlags
        {
            get
            {
                return nDrawableDescFlags;
            }
            set
            {
                if (value != nDrawableDescFlags)
                {
                    throw new Teigha.Runtime.Exception();
                }
            }
        }

        /// <summary>
        /// Bits used: 1 skip, 2 selection, 4 sub-selection, 8 geometry, 16 sub-geometry, 32 break;
        /// higher bits are kept but not exposed.
        /// </summary>
        public bool MarkedToSkip
        {
            get { return GetDescFlag(1u); }
            set { SetDescFlag(1u, value); }
        }

        public bool MarkedBySelection
        {
            get { return GetDescFlag(2u); }
            set { SetDescFlag(2u, value); }
        }

        public bool MarkedBySubSelection
        {
            get { return GetDescFlag(4u); }
            set { SetDescFlag(4u, value); }
        }

        public bool MarkedByGeometry
        {
            get { return GetDescFlag(8u); }
            set { SetDescFlag(8u, value); }
        }

        public bool MarkedBySubGeometry
        {
            get { return GetDescFlag(16u); }
            set { SetDescFlag(16u, value); }
        }

        public bool MarkedToBreak
        {
            get { return GetDescFlag(32u); }
            set { SetDescFlag(32u, value); }
        }

        private bool GetDescFlag(uint flag)
        {
            return (nDrawableDescFlags & flag) != 0u;
        }

        /// <summary>
        /// Touches only the given bit: flags 0b101 with flag 4 cleared gives 0b001, and setting
        /// flag 1 on that leaves it unchanged.
        /// </summary>
        private void SetDescFlag(uint flag, bool value)
        {
            if (value)
            {
                nDrawableDescFlags |= flag;
            }
            else
            {
                nDrawableDescFlags &= ~flag;
            }
        }
    }
}
