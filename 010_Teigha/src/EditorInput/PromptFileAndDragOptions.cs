/*
 * Holds the settings a caller fills in before asking the editor for a file name, or for a drag of
 * a selection set, in option objects derived from PromptEditorOptions. PromptFileOptions keeps the
 * shared dialog state in its own fields, and the open and save subclasses differ in the value they
 * write through Flags and in a few extra members. PromptDragOptions keeps a selection set, a
 * callback and a cursor beside the message or keywords it hands to the base. Each logged
 * constructor and setter first writes an API log entry when ApiLogging reports logging enabled,
 * then stores its value, and most members here are write-only. Several properties throw
 * NotSupportedException from both accessors.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;

namespace Teigha.EditorInput
{
    /// <summary>
    /// Summary description for PromptFileOptions.
    /// </summary>
    public abstract class PromptFileOptions : PromptEditorOptions
    {
        /// <summary>
        /// Shared dialog state. Every field except m_bSearchPath is private and set only through
        /// this class's constructor and setters, so subclasses change it through those setters, as
        /// the Flags assignment in each subclass constructor does.
        /// </summary>
        string m_caption;
        string m_dialogName;
        string m_filter;
        /// <summary>
        /// Starts at 0 in the constructor; the FilterIndex setter stores any int without a range
        /// check against Filter.
        /// </summary>
        int m_filterIndex;
        /// <summary>
        /// Zeroed by the constructor, then overwritten by the open and save subclass constructors
        /// through the Flags setter, which run after it.
        /// </summary>
        int m_flags;
        string m_initialDirectory;
        string m_initialFileName;
        string m_message;
        bool m_showReadOnly;
        bool m_PreferCommandLine;
        /// <summary>
        /// Protected so that PromptOpenFileOptions.SearchPathW can write it; false until that
        /// setter runs.
        /// </summary>
        protected bool m_bSearchPath;

        /// <summary>
        /// private protected means only classes derived from this one inside the same assembly can
        /// call it, so outside code constructs the open or save subclass instead. The message goes
        /// both to the base options object and to m_message, and the Message setter later replaces
        /// only m_message.
        /// </summary>
        private protected PromptFileOptions(string message)
            :base(message)
        {
            // The logger is built only when ApiLogging reports logging enabled and is dropped at
            // once, so any recording it does happens inside its constructor; every logged member
            // in both option classes repeats this guard-then-construct step before its real work.
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 1994, "Teigha::EditorInput::PromptFileOptions::PromptFileOptions", new Logging.LogData(new object[] { message }));
            m_message = message;
            // These resets repeat the field defaults; the subclass constructor body runs after
            // this one and replaces m_flags.
            m_flags = 0;
            m_bSearchPath = false;
            m_filterIndex = 0;
        }

        /// <summary>
        /// Write-only and private protected, so only subclasses in this assembly can set it; there
        /// is no getter.
        /// </summary>
        private protected int Flags
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2123, "Teigha::EditorInput::PromptFileOptions::Flags::set", new Logging.LogData(new object[] { value }));
                m_flags = value;
            }
        }

        /// <summary>
        /// Write-only path into m_showReadOnly, open only to derived classes in this assembly.
        /// </summary>
        private protected bool ShowReadOnlyCore
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2135, "Teigha::EditorInput::PromptFileOptions::ShowReadOnlyCore::set", new Logging.LogData(new object[] { value }));
                m_showReadOnly = value;
            }
        }

        /// <summary>
        /// Both accessors throw NotSupportedException after the optional log entry, so any read or
        /// write of AllowUrls fails.
        /// </summary>
        public bool AllowUrls
        {
            get
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2141, "Teigha::EditorInput::PromptFileOptions::AllowUrls::get", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2147, "Teigha::EditorInput::PromptFileOptions::AllowUrls::set", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Stores the value as given, null included, with no emptiness or format check; DialogName,
        /// Filter, InitialFileName, Message and PreferCommandLine behave the same way.
        /// </summary>
        public string DialogCaption
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2159, "Teigha::EditorInput::PromptFileOptions::DialogCaption::set", new Logging.LogData(new object[] { value }));
                m_caption = value;
            }
        }

        public string DialogName
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2171, "Teigha::EditorInput::PromptFileOptions::DialogName::set", new Logging.LogData(new object[] { value }));
                m_dialogName = value;
            }
        }

        public string Filter
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2183, "Teigha::EditorInput::PromptFileOptions::Filter::set", new Logging.LogData(new object[] { value }));
                m_filter = value;
            }
        }

        /// <summary>
        /// The index is not compared with the number of entries in Filter; a negative or too-large
        /// value is stored unchanged.
        /// </summary>
        public int FilterIndex
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2195, "Teigha::EditorInput::PromptFileOptions::FilterIndex::set", new Logging.LogData(new object[] { value }));
                m_filterIndex = value;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one rewrites its input so that a stored directory ends in
        /// exactly one DirectorySeparatorChar.
        /// </summary>
        public string InitialDirectory
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2207, "Teigha::EditorInput::PromptFileOptions::InitialDirectory::set", new Logging.LogData(new object[] { value }));
                // Cleared first so that assigning null leaves the field null instead of keeping an
                // earlier directory.
                m_initialDirectory = null;
                if (value != null)
                {
                    char sep = System.IO.Path.DirectorySeparatorChar;
                    // TrimEnd removes every trailing separator before a single one is added back:
                    // on Windows both "dir" and "dir\\" become "dir\". Only DirectorySeparatorChar
                    // is trimmed, so on Windows a trailing '/' stays and gets a '\' after it, and
                    // an empty string becomes a lone separator.
                    m_initialDirectory = value.TrimEnd(sep) + sep;
                }
                // GC.KeepAlive keeps this object reachable until the setter has finished its work.
                GC.KeepAlive(this);
            }
        }

        public string InitialFileName
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2224, "Teigha::EditorInput::PromptFileOptions::InitialFileName::set", new Logging.LogData(new object[] { value }));
                m_initialFileName = value;
            }
        }

        public string Message
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2236, "Teigha::EditorInput::PromptFileOptions::Message::set", new Logging.LogData(new object[] { value }));
                m_message = value;
            }
        }

        public bool PreferCommandLine
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2248, "Teigha::EditorInput::PromptFileOptions::PreferCommandLine::set", new Logging.LogData(new object[] { value }));
                m_PreferCommandLine = value;
            }
        }
    }

    /// <summary>
    /// Summary description for PromptDragOptions.
    /// </summary>
    public sealed class PromptDragOptions : PromptEditorOptions
    {
        /// <summary>
        /// Filled by the two public constructors; the internal constructor leaves m_Selection null,
        /// and m_Cursor keeps its default until the Cursor setter runs.
        /// </summary>
        DragCallback m_Callback;
        SelectionSet m_Selection;
        DragCursor m_Cursor;

        /// <summary>
        /// Uses the single-message base constructor; neither selection nor callback is checked for
        /// null before being stored.
        /// </summary>
        public PromptDragOptions(SelectionSet selection, string message, DragCallback callback)
            : base(message)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2443, "Teigha::EditorInput::PromptDragOptions::PromptDragOptions", new Logging.LogData(new object[] { selection, message, callback }));
            m_Callback = callback;
            m_Selection = selection;
        }

        /// <summary>
        /// messageAndKeywords and globalKeywords are passed to the base constructor unchanged; this
        /// class itself keeps only the selection and the callback.
        /// </summary>
        public PromptDragOptions(SelectionSet selection, string messageAndKeywords, string globalKeywords, DragCallback callback)
            : base(messageAndKeywords, globalKeywords)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2437, "Teigha::EditorInput::PromptDragOptions::PromptDragOptions", new Logging.LogData(new object[] { selection, messageAndKeywords, globalKeywords, callback }));
            m_Callback = callback;
            m_Selection = selection;
        }

        /// <summary>
        /// Internal constructor for callers holding a raw prompt string pointer and a flag value,
        /// which go to the base together with a null third argument. The pointer is read into a
        /// managed string only when logging is enabled, so at that point it must address a
        /// null-terminated string.
        /// </summary>
        internal unsafe PromptDragOptions(char* promptString, int initGetFlags)
            : base(promptString, initGetFlags, null)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2431, "Teigha::EditorInput::PromptDragOptions::PromptDragOptions", new Logging.LogData(new object[] { new string(promptString), initGetFlags }));
            // The callback is cleared explicitly, and no selection is stored, so m_Selection stays
            // null until other code sets it.
            m_Callback = null;
        }

        public DragCallback Callback
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2455, "Teigha::EditorInput::PromptDragOptions::Callback::set", new Logging.LogData(new object[] { value }));
                m_Callback = value;
            }
        }

        public DragCursor Cursor
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2470, "Teigha::EditorInput::PromptDragOptions::Cursor::set", new Logging.LogData(new object[] { value }));
                m_Cursor = value;
            }
        }

        /// <summary>
        /// Declared new and forwarding to the base property, so the value is held by the base
        /// options object whether it is reached through this type or through a PromptEditorOptions
        /// reference.
        /// </summary>
        public new bool AllowArbitraryInput
        {
            get
            {
                return base.AllowArbitraryInput;
            }
            set
            {
                base.AllowArbitraryInput = value;
            }
        }

        /// <summary>
        /// Same forwarding as AllowArbitraryInput: the base property owns the value.
        /// </summary>
        public new bool AllowNone
        {
            get
            {
                return base.AllowNone;
            }
            set
            {
                base.AllowNone = value;
            }
        }
        private void CommonInit(SelectionSet selection, DragCallback callback)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2499, "Teigha::EditorInput::PromptDragOptions::CommonInit", new Logging.LogData(new object[] { selection, callback }));
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Summary description for PromptOpenFileOptions.
    /// </summary>
    public class PromptOpenFileOptions : PromptFileOptions
    {
        /// <summary>
        /// The base constructor has already zeroed m_flags, so this assignment decides the flag
        /// value the open options carry.
        /// </summary>
        public PromptOpenFileOptions(string message)
            :base(message)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2358, "Teigha::EditorInput::PromptOpenFileOptions::PromptOpenFileOptions", new Logging.LogData(new object[] { message }));
            Flags = 0x0002;
        }

        /// <summary>
        /// Write-only setter for the inherited m_bSearchPath; the base constructor leaves it false.
        /// </summary>
        public bool SearchPathW
        {
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2370, "Teigha::EditorInput::PromptOpenFileOptions::SearchPathW::set", new Logging.LogData(new object[] { value }));
                m_bSearchPath = value;
            }
        }

        /// <summary>
        /// Both accessors throw NotSupportedException after the optional log entry.
        /// </summary>
        public bool TransferRemoteFiles
        {
            get
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2376, "Teigha::EditorInput::PromptOpenFileOptions::TransferRemoteFiles::get", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2382, "Teigha::EditorInput::PromptOpenFileOptions::TransferRemoteFiles::set", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// Summary description for PromptSaveFileOptions.
    /// </summary>
    public class PromptSaveFileOptions : PromptFileOptions
    {
        /// <summary>
        /// Same sequence as the open-file constructor, with the value 0x0004 written through Flags
        /// in place of 0x0002.
        /// </summary>
        public PromptSaveFileOptions(string message)
            :base(message)
        {
            if (ApiLogging.IsEnabled(false, false))
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2389, "Teigha::EditorInput::PromptSaveFileOptions::PromptSaveFileOptions", new Logging.LogData(new object[] { message }));
            Flags = 0x0004;
        }

        /// <summary>
        /// This property and the two after it throw NotSupportedException from both accessors.
        /// </summary>
        public bool DeriveInitialFilenameFromDrawingName
        {
            get
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2395, "Teigha::EditorInput::PromptSaveFileOptions::DeriveInitialFilenameFromDrawingName::get", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2401, "Teigha::EditorInput::PromptSaveFileOptions::DeriveInitialFilenameFromDrawingName::set", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
        }

        public bool DisplaySaveOptionsMenuItem
        {
            get
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2407, "Teigha::EditorInput::PromptSaveFileOptions::DisplaySaveOptionsMenuItem::get", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2413, "Teigha::EditorInput::PromptSaveFileOptions::DisplaySaveOptionsMenuItem::set", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
        }

        public bool ForceOverwriteWarningForScriptsAndLisp
        {
            get
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2419, "Teigha::EditorInput::PromptSaveFileOptions::ForceOverwriteWarningForScriptsAndLisp::get", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
            set
            {
                if (ApiLogging.IsEnabled(false, false))
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eNotImplementedYet, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 2425, "Teigha::EditorInput::PromptSaveFileOptions::ForceOverwriteWarningForScriptsAndLisp::set", new Logging.LogData(new object[0]));
                throw new NotSupportedException();
            }
        }
    }
}
