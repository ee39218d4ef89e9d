/*
 * Assembly-level attribute, allowed multiple times, whose constructor takes one string and stores
 * nothing.
 */
using System;
namespace vc.cppcli.attributes.su
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string A_0)
        {
        }
    }
}
