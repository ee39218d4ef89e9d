/*
 * Carries what an editor prompt returned: a PromptStatus plus the raw string, with subclasses
 * adding a typed value such as a double, a point, an entity id with its pick point, nested
 * container data or a read-only flag. Every constructor here is internal, and the values are
 * filled in through the internal SetStatus, SetStringResult and virtual SetValue, so results are
 * produced inside this assembly. Each ToString(provider) is declared new and wraps its base's
 * output in one more pair of parentheses, while each parameterless ToString is a virtual override
 * that passes a null provider. PromptSelectionResult stands apart from PromptResult and wraps a
 * native selection set pointer.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.EditorInput
{
    /// <summary>
    /// Summary description for PromptResult.
    /// </summary>
    public class PromptResult
    {
        PromptStatus m_status;
        string m_stringResult;
        /// <summary>
        /// Accepts any status and any string, null included; ToString prints a null string as
        /// empty.
        /// </summary>
        internal PromptResult(PromptStatus status, string result)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 11, "Teigha::EditorInput::PromptResult::PromptResult", new Logging.LogData(new object[] { status, result }));
            m_status = status;
            m_stringResult = result;
        }
        internal void SetStatus(PromptStatus value)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 29, "Teigha::EditorInput::PromptResult::SetStatus", new Logging.LogData(new object[] { value }));
            m_status = value;
        }
        internal void SetStringResult(string value)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 35, "Teigha::EditorInput::PromptResult::SetStringResult", new Logging.LogData(new object[] { value }));
            m_stringResult = value;
        }
        /// <summary>
        /// The base version casts to string: a non-string throws InvalidCastException and null
        /// stores null. Subclasses override it to set their typed value instead, leaving
        /// m_stringResult unchanged.
        /// </summary>
        internal virtual void SetValue(object value)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 41, "Teigha::EditorInput::PromptResult::SetValue", new Logging.LogData(new object[] { value }));
            m_stringResult = (string)value;
        }

        /// <summary>
        /// Produces "(status,string)", with the status written by its enum formatting; GC.KeepAlive
        /// holds the object reachable until the string is built.
        /// </summary>
        public string ToString(IFormatProvider provider)
        {
            string ret = string.Format(provider, @"({0},{1})", m_status, m_stringResult);
            GC.KeepAlive(this);
            return ret;
        }

        /// <summary>
        /// A null provider makes string.Format use the current culture.
        /// </summary>
        public override string ToString()
        {
            return ToString(null);
        }
    }

    /// <summary>
    /// Summary description for PromptDoubleResult.
    /// </summary>
    public sealed class PromptDoubleResult : PromptResult
    {
        private double m_value;
        internal PromptDoubleResult(PromptStatus status, string result, double value)
            : base(status, result)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 49, "Teigha::EditorInput::PromptDoubleResult::PromptDoubleResult", new Logging.LogData(new object[] { status, result, value }));
            m_value = value;
        }
        /// <summary>
        /// Unboxes to double: a boxed int or a string throws InvalidCastException, null throws
        /// NullReferenceException, and the string result is left unchanged.
        /// </summary>
        internal sealed override void SetValue(object value)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 55, "Teigha::EditorInput::PromptDoubleResult::SetValue", new Logging.LogData(new object[] { value }));
            m_value = (double)value;
        }

        /// <summary>
        /// Hides rather than overrides the base method, so a call through a PromptResult reference
        /// yields only "(status,string)". With string result "2.5", value 2.5 and the invariant
        /// culture, this gives "((status,2.5),2.5)".
        /// </summary>
        public new string ToString(System.IFormatProvider provider)
        {
            string ret = string.Format(provider, @"({0},{1})", base.ToString(provider), m_value);
            GC.KeepAlive(this);
            return ret;
        }
        /// <summary>
        /// Being a virtual override, this reaches the provider overload above with null even when
        /// called through a PromptResult or object reference.
        /// </summary>
        public sealed override string ToString()
        {
            return ToString(null);
        }
    }

    /// <summary>
    /// Summary description for PromptPointResult.
    /// </summary>
    public sealed class PromptPointResult : PromptResult
    {
        private Point3d m_value;
        
        internal PromptPointResult(PromptStatus status, string result, Point3d value)
            : base(status, result)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 73, "Teigha::EditorInput::PromptPointResult::PromptPointResult", new Logging.LogData(new object[] { status, result, value }));
            m_value = value;
        }
        /// <summary>
        /// Same unboxing rules as the double result, but for Point3d; the string result is left
        /// unchanged.
        /// </summary>
        internal sealed override void SetValue(object value)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 79, "Teigha::EditorInput::PromptPointResult::SetValue", new Logging.LogData(new object[] { value }));
            m_value = (Point3d)value;
        }

        /// <summary>
        /// Hidden like the double version; output has the form "((status,string),point)".
        /// </summary>
        public new string ToString(IFormatProvider provider)
        {
            string ret = string.Format(provider, @"({0},{1})", base.ToString(provider), m_value);
            GC.KeepAlive(this);
            return ret;
        }
        public sealed override string ToString()
        {
            return ToString(null);
        }
    }

    /// <summary>
    /// Summary description for PromptSelectionResult.
    /// </summary>
    public sealed class PromptSelectionResult
    {
        /// <summary>
        /// Not derived from PromptResult, so it has no string result and no SetValue.
        /// </summary>
        PromptStatus m_status;
        SelectionSet m_value;

        /// <summary>
        /// A null native pointer yields a null SelectionSet; otherwise the pointer is wrapped in
        /// SelectionSetDelayMarshalled together with bAutoDeleteSS and the selection flags.
        /// MarshalAs U1 makes the bool a single byte at the native boundary. Neither constructor
        /// writes a log entry.
        /// </summary>
        internal unsafe PromptSelectionResult(PromptStatus retcode, CFxSelectionSet* pSSet, [MarshalAs(UnmanagedType.U1)] bool bAutoDeleteSS, SelectionFlags flags)
        {
            m_status = retcode;
            m_value = pSSet == null ? null : new SelectionSetDelayMarshalled(pSSet, bAutoDeleteSS, flags);
        }

        /// <summary>
        /// Same as above without a flags argument, using the wrapper's two-argument constructor.
        /// </summary>
        internal unsafe PromptSelectionResult(PromptStatus retcode, CFxSelectionSet* pSSet, [MarshalAs(UnmanagedType.U1)] bool bAutoDeleteSS)
        {
            m_status = retcode;
            m_value = pSSet == null ? null : new SelectionSetDelayMarshalled(pSSet, bAutoDeleteSS);
        }

        /// <summary>
        /// A null selection set prints as empty, giving "(status,)".
        /// </summary>
        public string ToString(System.IFormatProvider provider)
        {
            string ret = string.Format(provider, @"({0},{1})", m_status, m_value);
            GC.KeepAlive(this);
            return ret;
        }
        public sealed override string ToString()
        {
            return ToString(null);
        }
    }

    /// <summary>
    /// Summary description for PromptEntityResult.
    /// </summary>
    public class PromptEntityResult : PromptResult
    {
        private Point3d m_pickPoint;
        private ObjectId m_value;

        internal PromptEntityResult(PromptStatus status, string result, ObjectId value, Point3d pickPoint)
            : base(status, result)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 136, "Teigha::EditorInput::PromptEntityResult::PromptEntityResult", new Logging.LogData(new object[] { status, result, value, pickPoint }));
            m_pickPoint = pickPoint;
            m_value = value;
        }

        /// <summary>
        /// Output has the form "((status,string),id,point)"; PromptNestedEntityResult wraps this
        /// once more.
        /// </summary>
        public new string ToString(IFormatProvider provider)
        {
            string ret = string.Format(provider, @"({0},{1},{2})", base.ToString(provider), m_value, m_pickPoint);
            GC.KeepAlive(this);
            return ret;
        }
        public override string ToString()
        {
            return ToString(null);
        }
    }

    /// <summary>
    /// Summary description for PromptNestedEntityResult.
    /// </summary>
    public sealed class PromptNestedEntityResult : PromptEntityResult
    {
        private ObjectId[] m_Containers;
        private Matrix3d m_m2w;

        internal PromptNestedEntityResult(PromptStatus status, string result, ObjectId value, Point3d pickPoint, ObjectId[] containers, Matrix3d model2world)
            : base(status, result, value, pickPoint)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 169, "Teigha::EditorInput::PromptNestedEntityResult::PromptNestedEntityResult", new Logging.LogData(new object[] { status, result, value, pickPoint, containers, model2world }));
            // Keeps the caller's array reference as passed, so later changes to that array show
            // through this result.
            m_Containers = containers;
            m_m2w = model2world;
        }
        public sealed override string ToString()
        {
            return ToString(null);
        }
        /// <summary>
        /// base.ToString(provider) reaches PromptEntityResult's overload, giving
        /// "(((status,string),id,point),containers,matrix)".
        /// </summary>
        public new string ToString(IFormatProvider provider)
        {
            string ret = string.Format(provider, @"({0},{1},{2})", base.ToString(provider), m_Containers, m_m2w);
            GC.KeepAlive(this);
            return ret;
        }
    }

    /// <summary>
    /// Summary description for PromptFileNameResult.
    /// </summary>
    public class PromptFileNameResult : PromptResult
    {
        private string[] m_files;
        private bool m_readOnly;

        /// <summary>
        /// strFile becomes the base string result and readOnly is kept in m_readOnly; MarshalAs U1
        /// makes the bool a single byte at the native boundary.
        /// </summary>
        internal PromptFileNameResult(PromptStatus eStatus, string strFile,
            [MarshalAs(UnmanagedType.U1)] bool readOnly)
            : base(eStatus, strFile)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptResults.cpp", 197, "Teigha::EditorInput::PromptFileNameResult::PromptFileNameResult", new Logging.LogData(new object[] { eStatus, strFile, readOnly }));
            m_readOnly = readOnly;
        }
        public new string ToString(System.IFormatProvider provider)
        {
            return null;
        }
        public override string ToString()
        {
            return null;
        }
    }
}
