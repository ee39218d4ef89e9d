/*
 * Holds the shared settings of an editor prompt: message text, a keyword collection, a default
 * value and a flag for appending keywords to the message. Public constructors take either a plain
 * message, or a combined message-and-keywords string that SetMessageAndKeywords splits with a
 * PromptParser. Internal constructors read null-terminated character pointers and may also take
 * the default value. Every setter except UseDefaultValue calls throwIfReadOnly first, so once
 * SetReadOnly has run those calls throw InvalidOperationException. Each constructor and setter
 * first sends its arguments to the API logger when logging is enabled.
 */
using System;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.EditorInput
{
    public abstract class PromptOptions
    {
        /// <summary>
        /// True after every constructor; only the AppendKeywordsToMessage setter changes it.
        /// </summary>
        private bool m_appendKeywords;
        /// <summary>
        /// Null means there is no default, since UseDefaultValue tests this field against null.
        /// Storing null through DefaultValueWorker therefore turns the default off.
        /// </summary>
        private object m_defaultValue;
        /// <summary>
        /// Stays null after the message-only constructor until SetMessageAndKeywords or the
        /// UseDefaultValue setter fills it.
        /// </summary>
        private KeywordCollection m_keywords;
        private string m_message;
        /// <summary>
        /// Read by throwIfReadOnly; set only by SetReadOnly.
        /// </summary>
        private bool m_readOnly;

        /// <summary>
        /// SetMessageAndKeywords checks the read-only flag, which is still false here, so this call
        /// cannot raise InvalidOperationException. The null message and keywords are replaced by
        /// what the parser returns.
        /// </summary>
        protected internal PromptOptions(string messageAndKeywords, string globalKeywords)
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[] { messageAndKeywords, globalKeywords };
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 109, "Teigha::EditorInput::PromptOptions::PromptOptions", new Logging.LogData(args));
            }
            m_message = null;
            m_keywords = null;
            m_readOnly = false;
            m_appendKeywords = true;
            m_defaultValue = null;
            
            SetMessageAndKeywords(messageAndKeywords, globalKeywords);
        }

        /// <summary>
        /// The message is stored before the null check. A null message throws ArgumentException
        /// with no keyword collection created, and on success Keywords stays null as well.
        /// </summary>
        protected internal PromptOptions(string message)
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[] { message };
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 97, "Teigha::EditorInput::PromptOptions::PromptOptions", new Logging.LogData(args));
            }
            m_message = message;
            m_keywords = null;
            m_readOnly = false;
            m_appendKeywords = true;
            m_defaultValue = null;

            if (message == null)
            {
                throw new ArgumentException();
            }
            // Keeps this instance reachable until the constructor has finished.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The message comes from a null-terminated character pointer and defVal becomes the
        /// default, so UseDefaultValue reads true whenever defVal is not null. With logging on,
        /// both pointers are read twice: once for the log and once for the fields.
        /// </summary>
        internal unsafe PromptOptions(char* promptString, char* pKeywords, object defVal)
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[] { new string(promptString), new string(pKeywords), defVal };
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 87, "Teigha::EditorInput::PromptOptions::PromptOptions", new Logging.LogData(args));
            }
            m_message = new string(promptString);
            m_readOnly = false;
            m_appendKeywords = true;
            m_defaultValue = defVal;

            m_keywords = new KeywordCollection(pKeywords);
        }

        /// <summary>
        /// Same as the constructor above, but the default stays null, so UseDefaultValue reads
        /// false.
        /// </summary>
        internal unsafe PromptOptions(char* promptString, char* pKeywords)
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[] { new string(promptString), new string(pKeywords) };
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 77, "Teigha::EditorInput::PromptOptions::PromptOptions", new Logging.LogData(args));
            }
            m_message = new string(promptString);
            m_readOnly = false;
            m_appendKeywords = true;
            m_defaultValue = null;

            m_keywords = new KeywordCollection(pKeywords);
        }
        
        /// <summary>
        /// No member clears the flag, so the instance stays locked from here on.
        /// </summary>
        internal void SetReadOnly()
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[0];
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.h", 160, "Teigha::EditorInput::PromptOptions::SetReadOnly", new Logging.LogData(args));
            }
            m_readOnly = true;
        }

        /// <summary>
        /// The read-only check runs before parsing, so a locked instance keeps its old message and
        /// keywords. Both fields are then replaced together from the parser's Prompt and Keywords,
        /// discarding any earlier keyword collection. The default value is left as it was.
        /// </summary>
        public void SetMessageAndKeywords(string messageAndKeywords, string globalKeywords)
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[] { messageAndKeywords, globalKeywords };
                new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 162, "Teigha::EditorInput::PromptOptions::SetMessageAndKeywords", new Logging.LogData(args));
            }
            throwIfReadOnly();
            
            PromptParser PP = new PromptParser();
            
            PP.Parse(messageAndKeywords, globalKeywords);
            m_message = PP.Prompt;
            m_keywords = PP.Keywords;

            GC.KeepAlive(this);
        }

        /// <summary>
        /// Write-only. Changing it after SetReadOnly throws InvalidOperationException.
        /// </summary>
        public bool AppendKeywordsToMessage
        {
            set
            {
                if (Module1.IsApiLoggingEnabled(false, false))
                {
                    object[] args = new object[] { value };
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 253, "Teigha::EditorInput::PromptOptions::AppendKeywordsToMessage::set", new Logging.LogData(args));
                }
                throwIfReadOnly();
                
                m_appendKeywords = value;
            }
        }

        /// <summary>
        /// Returns the field itself, so callers share the same collection, and it can be null after
        /// the message-only constructor.
        /// </summary>
        public KeywordCollection Keywords => m_keywords;

        /// <summary>
        /// The setter accepts null, unlike the message-only constructor. It logs an empty argument
        /// list rather than the new value.
        /// </summary>
        public string Message
        {
            get => m_message;
            set
            {
                if (Module1.IsApiLoggingEnabled(false, false))
                {
                    object[] args = new object[0];
                    new Logging.APILogger(Logging.APILogger.APIType.ePublic, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 272, "Teigha::EditorInput::PromptOptions::Message::set", new Logging.LogData(args));
                }
                throwIfReadOnly();
                
                m_message = value;
            }
        }

        /// <summary>
        /// Reads true exactly when a default value is stored. Setting it always makes sure a
        /// keyword collection exists. False clears the default, while true changes nothing else, so
        /// a default must come from DefaultValueWorker or a constructor. For example, after
        /// DefaultValueWorker = 5 this reads true, and setting it to false makes it read false. It
        /// does not check the read-only flag.
        /// </summary>
        private protected bool UseDefaultValue
        {
            get => m_defaultValue != null;
            set
            {
                if (Module1.IsApiLoggingEnabled(false, false))
                {
                    object[] args = new object[] { value };
                    new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 295, "Teigha::EditorInput::PromptOptions::UseDefaultValue::set", new Logging.LogData(args));
                }
                if (m_keywords == null)
                {
                    m_keywords = new KeywordCollection();
                }
                if (value == false)
                {
                    m_defaultValue = null;
                }
            }
        }

        /// <summary>
        /// Write-only store for the default value, checked against the read-only flag first.
        /// Assigning null makes UseDefaultValue read false.
        /// </summary>
        private protected object DefaultValueWorker
        {
            set
            {
                if (Module1.IsApiLoggingEnabled(false, false))
                {
                    object[] args = new object[] { value };
                    new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 314, "Teigha::EditorInput::PromptOptions::DefaultValueWorker::set", new Logging.LogData(args));
                }
                throwIfReadOnly();
                
                m_defaultValue = value;
            }
        }

        /// <summary>
        /// Throws InvalidOperationException with no message once SetReadOnly has run; otherwise it
        /// only logs.
        /// </summary>
        private protected void throwIfReadOnly()
        {
            if (Module1.IsApiLoggingEnabled(false, false))
            {
                object[] args = new object[0];
                new Logging.APILogger(Logging.APILogger.APIType.eInternal, Logging.APILogger.LogType.eArguments, "E:\\j\\Build_desktop-argon\\Argon\\FxManaged\\FxCoreMgd\\EditorInput\\PromptOptions.cpp", 240, "Teigha::EditorInput::PromptOptions::throwIfReadOnly", new Logging.LogData(args));
            }
            if (m_readOnly)
            {
                throw new System.InvalidOperationException();
            }
        }
    }
}
