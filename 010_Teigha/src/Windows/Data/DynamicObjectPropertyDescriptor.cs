/*
 * Adapts a reflected property to a PropertyDescriptor for binding. Its name, type and read-only
 * state come from the PropertyInfo, and the component type is the one passed in. Reset and
 * serialization are always refused.
 */
namespace Teigha.Windows.Data
{
    using System;
    using System.ComponentModel;
    using System.Reflection;

    public partial class DynamicObjectPropertyDescriptor : PropertyDescriptor
    {
        private PropertyInfo m_pi;
        private Type m_ComponentType;

        /// <summary>
        /// Reading pi.Name in the base call means a null pi throws NullReferenceException before
        /// any field is set.
        /// </summary>
        public DynamicObjectPropertyDescriptor(PropertyInfo pi, Type componentType) : base(pi.Name, null)
        {
            this.m_pi = pi;
            this.m_ComponentType = componentType;
        }

        public override bool CanResetValue(object component) =>
            false;

        public override void ResetValue(object component)
        {
        }

        public override bool ShouldSerializeValue(object component) =>
            false;

        public override bool IsReadOnly
        {
            get
            {
                // A property without a setter is reported read-only.
                bool flag = !this.m_pi.CanWrite;
                GC.KeepAlive(this);
                return flag;
            }
        }

        public override Type PropertyType
        {
            get
            {
                Type propertyType = this.m_pi.PropertyType;
                GC.KeepAlive(this);
                return propertyType;
            }
        }

        public override Type ComponentType =>
            this.m_ComponentType;
    }
}
