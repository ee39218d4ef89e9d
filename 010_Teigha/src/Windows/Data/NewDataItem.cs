/*
 * Data item that carries a name, value and object id. It lists the public properties of its object
 * type through reflection for the property descriptor collection. Invalidation does nothing, and
 * disposal passes the flag on to the base.
 */
namespace Teigha.Windows.Data
{
    using System;
    using System.Runtime.ExceptionServices;

    internal class NewDataItem : DynamicObject, IInvalidateProperty, INamedValue, IDataItem
    {
        private string m_Name;
        private object m_Value;
        private ValueType m_ObjectId;

        internal override System.Reflection.PropertyInfo[] GetObjectProperties()
        {
            // Type.GetProperties returns the public properties, static and instance, which the
            // descriptor collection then filters; a null m_ObjectType throws here.
            System.Reflection.PropertyInfo[] objectProperties = this.m_ObjectType.GetProperties();
            GC.KeepAlive(this);
            return objectProperties;
        }

        public virtual void InvalidateProperty(string propertyName)
        {
        }

        public virtual string Name =>
            this.m_Name;

        public virtual object Value =>
            this.m_Value;

        public virtual ValueType ObjectId =>
            this.m_ObjectId;

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Both branches pass the same flag the method received to the base.
            if (disposing)
            {
                base.Dispose(true);
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
