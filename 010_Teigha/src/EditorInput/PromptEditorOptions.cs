/*
 * Holds the option objects that describe an editor prompt for a number, distance, corner, point or
 * selection, before the prompt is issued. PromptEditorOptions keeps every per-prompt switch as one
 * bit in the integer m_iFlags. Each subclass only re-exposes the switches that suit its kind of
 * input, and each forwards to the same shared word. Point-style options also store a base point,
 * and distance and point options store a flag for whether to use it. PromptSelectionOptions stands
 * apart: it keeps plain boolean fields plus a keyword list that SetKeywords builds with
 * PromptParser.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Geometry;
namespace Teigha.EditorInput
{
    public abstract class PromptEditorOptions : PromptOptions
    {
        /// <summary>
        /// Bit word behind every switch: 1 = AllowNone off, 2 = AllowZero off, 4 = AllowNegative
        /// off, 8 = LimitsChecked, 32 = UseDashedLine, 64 = Only2d, 128 = AllowArbitraryInput; bit
        /// 16 is not read by any property here. The start value 1 means empty input is rejected
        /// while zero and negative values are accepted.
        /// </summary>
        private int m_iFlags = 1;
        protected internal PromptEditorOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
        }
        protected internal PromptEditorOptions(string message)
            : base(message)
        {
        }
        /// <summary>
        /// Native-side constructor: the caller's initGetFlags replaces the default word of 1
        /// outright, so the switches start from whatever bits the caller passes.
        /// </summary>
        internal unsafe PromptEditorOptions(char* promptString, int initGetFlags, char* pKeywords, object defVal)
            : base(promptString, pKeywords, defVal)
        {
            m_iFlags = initGetFlags;
        }
        internal unsafe PromptEditorOptions(char* promptString, int initGetFlags, char* pKeywords)
            : base(promptString, pKeywords)
        {
            m_iFlags = initGetFlags;
        }
        public bool AllowArbitraryInput
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Bit 128 is stored directly, so a set bit means arbitrary input is allowed.
                return (m_iFlags >> 7 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The read-only check comes before any write, so if it throws, the flag word is
                // left as it was.
                throwIfReadOnly();
                // -129 is ~128, so this clears only bit 7 before it is set again when value is
                // true; every other switch keeps its bit.
                int num = m_iFlags & -129;
                m_iFlags = num;
                if (value)
                {
                    m_iFlags = (num | 128);
                }
            }
        }
        public bool AllowNegative
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Inverted bit: a set bit 4 means negatives are refused. For example, with word 5,
                // (5 >> 2) is 1, ~1 & 1 is 0, so the getter returns false.
                return (~(m_iFlags >> 2) & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                // -5 is ~4. The bit is then set only when value is false, which keeps the inverted
                // meaning the getter expects.
                int num = m_iFlags & -5;
                m_iFlags = num;
                if (!value)
                {
                    m_iFlags = (num | 4);
                }
            }
        }
        public bool AllowNone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Bit 1 is also inverted, so with the default word of 1 this returns false and
                // empty input is refused until a caller turns it on.
                return (~m_iFlags & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                // -2 clears bit 1; a false value sets it back, marking empty input as not allowed.
                int num = m_iFlags & -2;
                m_iFlags = num;
                if (!value)
                {
                    m_iFlags = (num | 1);
                }
            }
        }
        public bool AllowZero
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Bit 2 set means zero is refused. For example, starting from the default 1,
                // AllowZero = false gives 1 | 2 = 3, and (~(3 >> 1)) & 1 is 0, so the getter reads
                // false.
                return (~(m_iFlags >> 1) & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                // -3 is ~2, so only the zero bit is cleared before the conditional set below.
                int num = m_iFlags & -3;
                m_iFlags = num;
                if (!value)
                {
                    m_iFlags = (num | 2);
                }
            }
        }
        public bool LimitsChecked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Not inverted: bit 8 set means the entered value is subject to limits checking.
                return (m_iFlags >> 3 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                // -9 is ~8, so only bit 3 is cleared.
                int num = m_iFlags & -9;
                m_iFlags = num;
                if (value)
                {
                    m_iFlags = (num | 8);
                }
            }
        }
        public bool Only2d
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Bit 64 set means Only2d is on; the word starts with this bit clear.
                return (m_iFlags >> 6 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                // -65 is ~64, so only the Only2d bit is cleared.
                int num = m_iFlags & -65;
                m_iFlags = num;
                if (value)
                {
                    m_iFlags = (num | 64);
                }
            }
        }
        public bool UseDashedLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Bit 32 set means UseDashedLine is on.
                return (m_iFlags >> 5 & 1) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                // -33 is ~32, so only the dashed-line bit is cleared.
                int num = m_iFlags & -33;
                m_iFlags = num;
                if (value)
                {
                    m_iFlags = (num | 32);
                }
            }
        }
        /// <summary>
        /// Write-only. It overwrites the whole word, so any switch set earlier through a property
        /// is lost. To combine both, set this first and then adjust single switches.
        /// </summary>
        public int InitGetFlags
        {
            set
            {
                throwIfReadOnly();
                m_iFlags = value;
            }
        }
    }
    /// <summary>
    /// Exposes the sign, zero, empty and arbitrary-input switches for number prompts. Each property
    /// here forwards to the base bit or base value, so state is shared with PromptEditorOptions.
    /// </summary>
    public class PromptNumericalOptions : PromptEditorOptions
    {
        private protected unsafe PromptNumericalOptions(char* promptString, int initGetFlags, char* pKeywords, object defVal)
            : base(promptString, initGetFlags, pKeywords, defVal)
        {
            GC.KeepAlive(this);
        }
        private protected unsafe PromptNumericalOptions(char* promptString, int initGetFlags, char* pKeywords)
            : base(promptString, initGetFlags, pKeywords)
        {
            GC.KeepAlive(this);
        }
        private protected PromptNumericalOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            GC.KeepAlive(this);
        }
        private protected PromptNumericalOptions(string message)
            : base(message)
        {
            GC.KeepAlive(this);
        }
        public bool AllowArbitraryInput
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.AllowArbitraryInput;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.AllowArbitraryInput = value;
            }
        }
        public bool AllowNegative
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.AllowNegative;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.AllowNegative = value;
            }
        }
        public bool AllowNone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.AllowNone;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.AllowNone = value;
            }
        }
        public bool AllowZero
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.AllowZero;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.AllowZero = value;
            }
        }
        /// <summary>
        /// Forwards to the UseDefaultValue of PromptOptions; no bit in m_iFlags is involved.
        /// </summary>
        public bool UseDefaultValue
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.UseDefaultValue;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.UseDefaultValue = value;
            }
        }
    }
    /// <summary>
    /// Number prompt whose only addition is a write-only default value.
    /// </summary>
    public sealed class PromptDoubleOptions : PromptNumericalOptions
    {
        public double DefaultValue
        {
            set
            {
                // Stored through the base DefaultValueWorker. No read-only check is made in this
                // class before the store.
                DefaultValueWorker = value;
            }
        }
        public PromptDoubleOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            GC.KeepAlive(this);
        }
        public PromptDoubleOptions(string message)
            : base(message)
        {
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Distance prompt: adds a base point and a flag to use it, and exposes the 2D and dashed-line
    /// bits on top of the numeric switches.
    /// </summary>
    public sealed class PromptDistanceOptions : PromptNumericalOptions
    {
        /// <summary>
        /// Kept as is until BasePoint is set. Neither constructor assigns it, so it starts as a
        /// default Point3d.
        /// </summary>
        private Point3d m_basePoint;
        private bool m_useBasePoint;
        public Point3d BasePoint
        {
            set
            {
                throwIfReadOnly();
                m_basePoint = value;
            }
        }
        /// <summary>
        /// Hides any inherited DefaultValue. It checks read-only first and then stores through
        /// DefaultValueWorker.
        /// </summary>
        public new double DefaultValue
        {
            set
            {
                throwIfReadOnly();
                DefaultValueWorker = value;
            }
        }
        /// <summary>
        /// Write-only: the value is only kept in m_useBasePoint; nothing in this class reads it.
        /// </summary>
        public bool UseBasePoint
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                m_useBasePoint = value;
            }
        }
        /// <summary>
        /// Forwards to bit 64 of the shared word.
        /// </summary>
        public new bool Only2d
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.Only2d;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.Only2d = value;
            }
        }
        /// <summary>
        /// Forwards to bit 32 of the shared word.
        /// </summary>
        public new bool UseDashedLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.UseDashedLine;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.UseDashedLine = value;
            }
        }
        public PromptDistanceOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords)
        {
            GC.KeepAlive(this);
        }
        public PromptDistanceOptions(string message)
            : base(message)
        {
            GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Prompt for a point relative to a required base point. It exposes the empty-input,
    /// arbitrary-input, limits and dashed-line bits; the zero and negative bits stay at whatever
    /// value the word holds.
    /// </summary>
    public class PromptCornerOptions : PromptEditorOptions
    {
        private Point3d m_basePoint;
        /// <summary>
        /// Write-only; like the other setters it refuses changes once the options are read-only.
        /// </summary>
        public Point3d BasePoint
        {
            set
            {
                throwIfReadOnly();
                m_basePoint = value;
            }
        }
        public new bool AllowArbitraryInput
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.AllowArbitraryInput;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.AllowArbitraryInput = value;
            }
        }
        public new bool AllowNone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.AllowNone;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.AllowNone = value;
            }
        }
        public new bool LimitsChecked
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.LimitsChecked;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.LimitsChecked = value;
            }
        }
        public new bool UseDashedLine
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return base.UseDashedLine;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                base.UseDashedLine = value;
            }
        }
        /// <summary>
        /// The base point is taken at construction, so a corner prompt always has one stored,
        /// unlike the distance options.
        /// </summary>
        public PromptCornerOptions(string messageAndKeywords, string globalKeywords, Point3d basePoint)
            : base(messageAndKeywords, globalKeywords)
        {
            m_basePoint = basePoint;
        }
        public PromptCornerOptions(string message, Point3d basePoint)
            : base(message)
        {
            m_basePoint = basePoint;
        }
    }
    /// <summary>
    /// Point prompt built on the corner options. It adds a switch for whether the stored base point
    /// should be used.
    /// </summary>
    public class PromptPointOptions : PromptCornerOptions
    {
        private bool m_useBasePoint;
        /// <summary>
        /// Passes a default Point3d as the base point. That value stays in place until the
        /// inherited BasePoint setter replaces it.
        /// </summary>
        public PromptPointOptions(string messageAndKeywords, string globalKeywords)
            : base(messageAndKeywords, globalKeywords, new Point3d())
        {
        }
        public PromptPointOptions(string message)
            : base(message, new Point3d())
        {
        }
        /// <summary>
        /// Write-only flag stored in its own field; it does not touch m_iFlags.
        /// </summary>
        public bool UseBasePoint
        {
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                throwIfReadOnly();
                m_useBasePoint = value;
            }
        }
    }
    /// <summary>
    /// Selection options do not use the bit word. Each switch is a separate field with a plain
    /// getter and setter, and no read-only check is made.
    /// </summary>
    public sealed class PromptSelectionOptions
    {
        private bool m_allowDuplicates;
        private bool m_allowSubSelections;
        /// <summary>
        /// Never null after construction. Replaced as a whole only by SetKeywords, never edited in
        /// place here.
        /// </summary>
        private KeywordCollection m_keywords;
        private string m_msgAdding;
        private string m_msgRemoval;
        private bool m_prepareOptionalDetails;
        private bool m_rejectObjectInNonCurrentSpace;
        private bool m_rejectObjectsOnLockedLayers;
        private bool m_rejectPaperspaceViewport;
        private bool m_singleOnly;
        private bool m_singlePickInSpace;
        private bool m_forceSubSelections;
        private bool m_everythingInAperture;
        public bool AllowDuplicates
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_allowDuplicates;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_allowDuplicates = value;
            }
        }
        public bool AllowSubSelections
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_allowSubSelections;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_allowSubSelections = value;
            }
        }
        public bool ForceSubSelections
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_forceSubSelections;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_forceSubSelections = value;
            }
        }
        public KeywordCollection Keywords
        {
            get
            {
                return m_keywords;
            }
        }
        public string MessageForAdding
        {
            get
            {
                return m_msgAdding;
            }
            set
            {
                m_msgAdding = value;
            }
        }
        public string MessageForRemoval
        {
            get
            {
                return m_msgRemoval;
            }
            set
            {
                m_msgRemoval = value;
            }
        }
        public bool PrepareOptionalDetails
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_prepareOptionalDetails;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_prepareOptionalDetails = value;
            }
        }
        public bool RejectObjectsFromNonCurrentSpace
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_rejectObjectInNonCurrentSpace;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_rejectObjectInNonCurrentSpace = value;
            }
        }
        public bool RejectObjectsOnLockedLayers
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_rejectObjectsOnLockedLayers;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_rejectObjectsOnLockedLayers = value;
            }
        }
        public bool RejectPaperspaceViewport
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_rejectPaperspaceViewport;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_rejectPaperspaceViewport = value;
            }
        }
        public bool SelectEverythingInAperture
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_everythingInAperture;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_everythingInAperture = value;
            }
        }
        public bool SingleOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_singleOnly;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_singleOnly = value;
            }
        }
        public bool SinglePickInSpace
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_singlePickInSpace;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_singlePickInSpace = value;
            }
        }
        /// <summary>
        /// Declared for listeners to attach to; nothing in this class raises either event.
        /// </summary>
        public event SelectionTextInputEventHandler KeywordInput;
        public event SelectionTextInputEventHandler UnknownInput;
        public PromptSelectionOptions()
        {
            m_keywords = new KeywordCollection();
        }
        /// <summary>
        /// Parses the two strings with PromptParser and keeps only the resulting keyword
        /// collection.
        /// </summary>
        public void SetKeywords(string keywords, string globalKeywords)
        {
            PromptParser promptParser = new PromptParser();
            promptParser.Parse(keywords, globalKeywords);
            // A selection prompt carries no message of its own, so any prompt text the parser
            // finds is rejected. Because the throw comes before the assignment, the existing
            // keywords stay in place.
            if (promptParser.Prompt.Length > 0)
            {
                throw new ArgumentException("Cannot set a prompt in PromptSelectionOptions");
            }
            // Replaces the collection object itself, so a reference taken earlier from Keywords
            // still points to the old list.
            m_keywords = promptParser.Keywords;
            GC.KeepAlive(this);
        }
    }
}
