/*
 * Base for objects that describe themselves to binding and property grids. Type-level metadata
 * such as attributes, converter, editor and events is looked up via TypeDescriptor on
 * m_ObjectType. The property list is built per call by a nested collection from whatever
 * GetObjectProperties returns. Derived types set m_ObjectType and override GetObjectProperties;
 * this base leaves the type null and returns no properties.
 */
namespace Teigha.Windows.Data
{
    using System;
    using System.ComponentModel;
    using AttributeCollection = System.ComponentModel.AttributeCollection;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Teigha.DatabaseServices;
    using Teigha.GraphicsInterface;
    using Teigha.Runtime;

    internal class DynamicObjectBase : ICustomTypeDescriptor, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Null after construction; derived types must assign it before the TypeDescriptor-based
        /// methods are used.
        /// </summary>
        internal Type m_ObjectType;
        private PropertyChangedEventHandler m_PropertyChanged;

        public virtual AttributeCollection GetAttributes()
        {
            AttributeCollection attributes = TypeDescriptor.GetAttributes(this.m_ObjectType);
            GC.KeepAlive(this);
            return attributes;
        }

        public virtual string GetClassName()
        {
            string className = TypeDescriptor.GetClassName(this.m_ObjectType);
            GC.KeepAlive(this);
            return className;
        }

        /// <summary>
        /// Passing true for noCustomTypeDesc makes TypeDescriptor skip this object's own
        /// ICustomTypeDescriptor members, so it does not call back into this class.
        /// </summary>
        public virtual string GetComponentName() =>
            TypeDescriptor.GetComponentName(this, true);

        public virtual TypeConverter GetConverter()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(this.m_ObjectType);
            GC.KeepAlive(this);
            return converter;
        }

        public virtual EventDescriptor GetDefaultEvent()
        {
            EventDescriptor defaultEvent = TypeDescriptor.GetDefaultEvent(this.m_ObjectType);
            GC.KeepAlive(this);
            return defaultEvent;
        }

        public virtual PropertyDescriptor GetDefaultProperty()
        {
            PropertyDescriptor defaultProperty = TypeDescriptor.GetDefaultProperty(this.m_ObjectType);
            GC.KeepAlive(this);
            return defaultProperty;
        }

        public virtual object GetEditor(Type editorBaseType)
        {
            object editor = TypeDescriptor.GetEditor(this.m_ObjectType, editorBaseType);
            GC.KeepAlive(this);
            return editor;
        }

        public virtual EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            EventDescriptorCollection events = TypeDescriptor.GetEvents(this.m_ObjectType, attributes);
            GC.KeepAlive(this);
            return events;
        }

        public virtual EventDescriptorCollection GetEvents()
        {
            EventDescriptorCollection events = TypeDescriptor.GetEvents(this.m_ObjectType);
            GC.KeepAlive(this);
            return events;
        }

        /// <summary>
        /// Every descriptor's owner is this object, so binding reads and writes values against it.
        /// </summary>
        public virtual object GetPropertyOwner(PropertyDescriptor pd) =>
            this;

        public virtual System.ComponentModel.PropertyDescriptorCollection GetProperties() =>
            this.GetProperties(null);

        /// <summary>
        /// The attribute filter is ignored, and each call builds a new collection that re-reads the
        /// object's properties.
        /// </summary>
        public virtual System.ComponentModel.PropertyDescriptorCollection GetProperties(Attribute[] attributes) =>
            new PropertyDescriptorCollection(this);

        public virtual event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.m_PropertyChanged = (PropertyChangedEventHandler) Delegate.Combine(this.m_PropertyChanged, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.m_PropertyChanged = (PropertyChangedEventHandler) Delegate.Remove(this.m_PropertyChanged, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // The delegate is read once into a local so a concurrent unsubscribe cannot null it
            // between the check and the call.
            PropertyChangedEventHandler handler1 = this.m_PropertyChanged;
            if (handler1 != null)
            {
                handler1(sender, args);
            }
        }

        /// <summary>
        /// The nested collection enumerates this array, so a derived type whose instances reach
        /// GetProperties must override it to return a non-null array.
        /// </summary>
        internal virtual PropertyInfo[] GetObjectProperties() =>
            null;

        public DynamicObjectBase()
        {
            this.m_ObjectType = null;
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        [DefaultMember("Item")]
        private class PropertyDescriptorCollection : System.ComponentModel.PropertyDescriptorCollection
        {
            /// <summary>
            /// Holds the reflected properties the descriptors were built from.
            /// </summary>
            private PropertyInfo[] m_props;
            private ValueType m_objectId;

            /// <summary>
            /// base(null) starts an empty collection, and matching properties are then appended
            /// through Add.
            /// </summary>
            public PropertyDescriptorCollection(DynamicObjectBase pObject) : base(null)
            {
                PropertyInfo[] m_props = pObject.GetObjectProperties();
                this.m_props = m_props;
                foreach (PropertyInfo item in m_props)
                {
                    // Compares declaring types exactly, so a property declared on DBObject,
                    // Drawable, RXObject or DisposableWrapper is hidden, but one declared or
                    // overridden in a subclass of them is kept.
                    if ((item.MemberType == MemberTypes.Property) && ((item.DeclaringType != typeof(DBObject)) && ((item.DeclaringType != typeof(Drawable)) && ((item.DeclaringType != typeof(RXObject)) && (item.DeclaringType != typeof(DisposableWrapper))))))
                    {
                        // Every descriptor reports DynamicObjectBase as its component type,
                        // whatever the concrete object is.
                        DynamicObjectPropertyDescriptor pd = new DynamicObjectPropertyDescriptor(item, typeof(DynamicObjectBase));
                        base.Add(pd);
                    }
                }
            }

            /// <summary>
            /// Produces an empty collection with no reflected properties.
            /// </summary>
            public PropertyDescriptorCollection() : base(null)
            {
                this.m_props = null;
            }
        }
    }
}
