/*
 * Base for managed objects that wrap a native pointer and may own it. A subclass supplies
 * DeleteUnmanagedObject, and it is called only while auto-delete is set and the pointer is
 * non-zero. Dispose and the finalizer both end in ReleaseNative, which deletes when owned and then
 * detaches. Attach, Detach and the constructors keep finalizer registration in step with the
 * auto-delete flag, so only owning wrappers are finalized. Equality and hashing compare native
 * pointers, not references.
 */
namespace Teigha.Runtime
{
    public abstract class DisposableWrapper : System.MarshalByRefObject, System.IDisposable
    {
        /// <summary>
        /// Tells whether this wrapper owns the native object and must delete it on release.
        /// </summary>
        private bool m_autoDelete;
        private System.IntPtr nativePointer;
        /// <summary>
        /// Gives internal callers direct write access to the pointer field, bypassing Attach's
        /// checks and finalizer bookkeeping.
        /// </summary>
        internal ref System.IntPtr m_UnmanagedObject => ref nativePointer;

        #region Define unmanaged method
        protected abstract void DeleteUnmanagedObject();
        #endregion

        ~DisposableWrapper()
        {
            Dispose(false);
        }
        public void
        Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual
        void Dispose( System.Boolean disposing)
        {
            // Both branches release the same way; disposing only chooses the explicit path.
            if (disposing)
                this.ReleaseExplicit();
            else
                this.ReleaseNative();
        }

        private void ReleaseExplicit()
        {
            this.ReleaseNative();
        }
        
        // The actual unmananged resource destructor.
        private void ReleaseNative()
        {
            // A non-owning or already detached wrapper skips deletion, so calling Dispose twice
            // deletes at most once.
            if (m_autoDelete && nativePointer != System.IntPtr.Zero)
              DeleteUnmanagedObject();

            this.Detach();
        }


        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        protected
        DisposableWrapper( System.IntPtr unmanagedPointer,  System.Boolean autoDelete)
        {
            // Starting from true matches the finalizer registration every new object has, so
            // Attach computes its transition correctly: passing false suppresses finalization and
            // passing true leaves it registered.
            m_autoDelete = true;
            Attach(unmanagedPointer, autoDelete);
        }

        protected
        DisposableWrapper()
        {
            m_autoDelete = true;
            // Detach suppresses finalization and clears the flag, so an empty wrapper is never
            // finalized until Attach re-registers it with autoDelete true.
            Detach();
        }

        internal
        void
        Attach( System.IntPtr unmanagedPointer,  System.Boolean autoDelete)
        {
            // Throws on a zero pointer or when this wrapper already holds a pointer; call Detach
            // first to reattach.
            if (unmanagedPointer == System.IntPtr.Zero ||
                nativePointer == unmanagedPointer ||
                nativePointer != System.IntPtr.Zero)
                throw new System.InvalidOperationException();

            nativePointer = unmanagedPointer;
            
            // Finalization is registered only on a false-to-true change and suppressed only on a
            // true-to-false change.
            bool oldDelete = m_autoDelete;
            if (oldDelete && !autoDelete)
            {
                System.GC.SuppressFinalize(this);
            }
            else if (!oldDelete && autoDelete)
            {
                System.GC.ReRegisterForFinalize(this);
            }
            m_autoDelete = autoDelete;
            System.GC.KeepAlive(this);                
        }

        /// <summary>
        /// Stores the pointer without validation and without changing the flag or finalizer
        /// registration.
        /// </summary>
        internal void InternalAttach(System.IntPtr unmanagedPointer)
        {
            nativePointer = unmanagedPointer;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced),
        System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
        public static
        DisposableWrapper Create(System.Type type,  System.IntPtr unmanagedPointer,  System.Boolean autoDelete)
        {
            // The type needs an instance constructor taking exactly (IntPtr, Boolean); it may be
            // non-public.
            return (DisposableWrapper)System.Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance |
                                     System.Reflection.BindingFlags.Public |
                                     System.Reflection.BindingFlags.NonPublic |
                                     System.Reflection.BindingFlags.CreateInstance |
                                     System.Reflection.BindingFlags.ExactBinding, null, new System.Object[] { unmanagedPointer, autoDelete }, null, null);
        }

        public override 
        System.Boolean Equals(System.Object obj)
        {
            DisposableWrapper a = obj as DisposableWrapper;
            if (a == null)
            { System.GC.KeepAlive(this); return false; }
            System.GC.KeepAlive(this);
            // Two wrappers over the same native object are equal; two disposed wrappers both hold
            // zero and also compare equal.
            System.Boolean t = nativePointer == a.nativePointer;
            System.GC.KeepAlive(this);
            return t;
        }

        public override 
        System.Int32 GetHashCode()
        {
            System.GC.KeepAlive(this);
            int t = nativePointer.GetHashCode();
            System.GC.KeepAlive(this);
            return t;
        }

        public static
        System.Boolean operator ==(DisposableWrapper a, DisposableWrapper b)
        {
            // Two null references are equal; a null and a non-null one are not.
            return (object)a == null ? (object)b == null : a.Equals(b);
        }

        public static
        System.Boolean operator !=(DisposableWrapper a, DisposableWrapper b)
        {
            return !(a == b);
        }

        public
        System.Boolean IsDisposed
        {
            get
            {
                // True both after release and for a wrapper that was never attached.
                System.Boolean t = nativePointer == System.IntPtr.Zero;
                System.GC.KeepAlive(this);
                return t;
            }
        }

        public
        System.Boolean AutoDelete
        {
            get
            {
                return m_autoDelete;
            }
            // Changes ownership without updating finalizer registration, unlike Attach and Detach.
            internal set
            {
                m_autoDelete = value;
            }
        }

        internal
        virtual
        System.Boolean isDbObject()
        {
            return false;            
        }

        internal
        void
        Detach()
        {
            nativePointer = System.IntPtr.Zero;
            // Finalization is suppressed only if it was registered through ownership.
            if (m_autoDelete)
                System.GC.SuppressFinalize(this);
            m_autoDelete = false;
            System.GC.KeepAlive(this);
        }

        public
        System.IntPtr
        UnmanagedObject
        {
            get
            {
                return nativePointer;
            }
        }

    }
}
