/*
 * Acts as the input and output surface for commands. One shared instance is reached through the
 * static Current property. Prompt methods let commands ask for strings, numbers, distances,
 * angles, points, file names, keywords, selections and entities, and six command events are fanned
 * out to subscribers. Every prompt method, WriteMessage and Drag here is a virtual stub that
 * returns null or does nothing, so real interaction comes from a subclass installed as Current.
 * The internal raise_ methods fire the events, each copying the current delegate chain before
 * invoking it.
 */
using System;
using System.Collections.Generic;
using Teigha.Geometry;

namespace Teigha.UserIO
{
    public class Editor
    { 
        /// <summary>
        /// Backing field for Current; it stays null until the first read or an explicit assignment.
        /// </summary>
        private static Editor _Current;
        /// <summary>
        /// Created in the constructor, so every Editor starts with default parameters, although the
        /// setter can later replace them or store null.
        /// </summary>
        private CommandDefaultParameters commandDefaultParameters;
        /// <summary>
        /// One multicast delegate field per event; null means no subscribers, which each raise_
        /// method checks before invoking.
        /// </summary>
        private CommandEventHandler CommandAddedDelegate;
        private CommandEventHandler CommandCancelledDelegate;
        private CommandEventHandler CommandEndedDelegate;
        private CommandEventHandler CommandFailedDelegate;
        private CommandEventHandler CommandWillStartDelegate;
        private UnknownCommandEventHandler UnknownCommandDelegate;
        public Point3d currentJigMousePosition;

        /// <summary>
        /// Only sets up the default parameters; every event field stays null until handlers are
        /// attached.
        /// </summary>
        public Editor()
        {
            commandDefaultParameters = new CommandDefaultParameters();
        }

        /// <summary>
        /// Lazily creates a plain Editor on the first read, so a read never yields null. If null is
        /// assigned, the next read builds a fresh base Editor and the previous instance is no
        /// longer returned.
        /// </summary>
        public static Editor Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new Editor(); ;
                }
                return _Current;
            }
            // Assigning a subclass here redirects every later reader of Editor.Current to its
            // overrides; references taken earlier still point to the old instance.
            set
            {
                _Current = value;
            }
        }
        public CommandDefaultParameters CommandDefaultParameters
        {
            get
            {
                return commandDefaultParameters;
            }
            set
            {
                commandDefaultParameters = value;
            }
        }

        /// <summary>
        /// The base WriteMessage discards the text, and each Get method below returns null whatever
        /// options or message it receives. Callers running against a plain Editor must therefore
        /// handle a null result before reading anything from it.
        /// </summary>
        virtual public void WriteMessage(string message) { }
        virtual public PromptResult GetString(PromptStringOptions options) { return null; }
        virtual public PromptResult GetString(string message) { return null; }
        virtual public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options) { return null; }
        virtual public PromptFileNameResult GetFileNameForOpen(string message) { return null; }
        virtual public PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options) { return null; }
        virtual public PromptFileNameResult GetFileNameForSave(string message) { return null; }
        virtual public PromptPointResult GetPoint(string message) { return null; }
        virtual public PromptPointResult GetPoint(PromptPointOptions options) { return null; }
        virtual public PromptSelectionResult GetSelection() { return null; }
        virtual public PromptDoubleResult GetDouble(PromptDoubleOptions options) { return null; }
        virtual public PromptDoubleResult GetDouble(string message) { return null; }
        virtual public PromptIntegerResult GetInteger(PromptIntegerOptions options) { return null; }        
        virtual public PromptIntegerResult GetInteger(string message) { return null; }
        virtual public PromptDoubleResult GetDistance(PromptDistanceOptions options) { return null; }
        virtual public PromptDoubleResult GetDistance(string message) { return null; }
        virtual public PromptResult GetKeywords(PromptKeywordOptions options) { return null; }
        /// <summary>
        /// globalKeywords is accepted and ignored in this base version.
        /// </summary>
        virtual public PromptResult GetKeywords(string message, params string[] globalKeywords) { return null; }
        virtual public PromptDoubleResult GetAngle(PromptAngleOptions options) { return null; }
        virtual public PromptDoubleResult GetAngle(string options) { return null; }
        virtual public PromptEntityResult GetEntity(PromptEntityOptions options) { return null; }

        /// <summary>
        /// Drag likewise returns null without using the jig.
        /// </summary>
        virtual public PromptResult Drag(Jig jig) { return null; }

        /// <summary>
        /// add and remove build a new combined delegate and store it back; removing a handler that
        /// was never added leaves the chain unchanged.
        /// </summary>
        public event CommandEventHandler CommandAdded
        {
            add
            {
                CommandAddedDelegate = (CommandEventHandler)System.Delegate.Combine(CommandAddedDelegate, value);
                GC.KeepAlive(this);
            }
            remove
            {
                CommandAddedDelegate = (CommandEventHandler)System.Delegate.Remove(CommandAddedDelegate, value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Reads the field once into a local, so the null check and the call see the same chain. A
        /// handler that throws stops the handlers after it, and its exception reaches the caller.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal void raise_CommandAdded(object sender, CommandEventArgs arg)
        {
            CommandEventHandler eventDelegate = CommandAddedDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(sender, arg);
            }
            GC.KeepAlive(this);
        }


        /// <summary>
        /// CommandCancelled, CommandEnded, CommandFailed and CommandWillStart follow the same
        /// scheme as CommandAdded, each over its own field and fired by its own raise_ method.
        /// </summary>
        public event CommandEventHandler CommandCancelled
        {
            add
            {
                CommandCancelledDelegate = (CommandEventHandler)System.Delegate.Combine(CommandCancelledDelegate, value);
                GC.KeepAlive(this);
            }
            remove
            {
                CommandCancelledDelegate = (CommandEventHandler)System.Delegate.Remove(CommandCancelledDelegate, value);
                GC.KeepAlive(this);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void raise_CommandCancelled(object sender, CommandEventArgs arg)
        {
            CommandEventHandler eventDelegate = CommandCancelledDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(sender, arg);
            }
            GC.KeepAlive(this);
        }

        public event CommandEventHandler CommandEnded
        {
            add
            {
                CommandEndedDelegate = (CommandEventHandler)System.Delegate.Combine(CommandEndedDelegate, value);
                GC.KeepAlive(this);
            }
            remove
            {
                CommandEndedDelegate = (CommandEventHandler)System.Delegate.Remove(CommandEndedDelegate, value);
                GC.KeepAlive(this);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void raise_CommandEnded(object sender, CommandEventArgs arg)
        {
            CommandEventHandler eventDelegate = CommandEndedDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(sender, arg);
            }
            GC.KeepAlive(this);
        }

        public event CommandEventHandler CommandFailed
        {
            add
            {
                CommandFailedDelegate = (CommandEventHandler)System.Delegate.Combine(CommandFailedDelegate, value);
                GC.KeepAlive(this);
            }
            remove
            {
                CommandFailedDelegate = (CommandEventHandler)System.Delegate.Remove(CommandFailedDelegate, value);
                GC.KeepAlive(this);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void raise_CommandFailed(object sender, CommandEventArgs arg)
        {
            CommandEventHandler eventDelegate = CommandFailedDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(sender, arg);
            }
            GC.KeepAlive(this);
        }

        public event CommandEventHandler CommandWillStart
        {
            add
            {
                CommandWillStartDelegate = (CommandEventHandler)System.Delegate.Combine(CommandWillStartDelegate, value);
                GC.KeepAlive(this);
            }
            remove
            {
                CommandWillStartDelegate = (CommandEventHandler)System.Delegate.Remove(CommandWillStartDelegate, value);
                GC.KeepAlive(this);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void raise_CommandWillStart(object sender, CommandEventArgs arg)
        {
            CommandEventHandler eventDelegate = CommandWillStartDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(sender, arg);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Differs from the other five events only in its handler and argument types,
        /// UnknownCommandEventHandler and UnknownCommandEventArgs.
        /// </summary>
        public event UnknownCommandEventHandler UnknownCommand
        {
            add
            {
                UnknownCommandDelegate = (UnknownCommandEventHandler)System.Delegate.Combine(UnknownCommandDelegate, value);
                GC.KeepAlive(this);
            }
            remove
            {
                UnknownCommandDelegate = (UnknownCommandEventHandler)System.Delegate.Remove(UnknownCommandDelegate, value);
                GC.KeepAlive(this);
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal void raise_UnknownCommand(object sender, UnknownCommandEventArgs arg)
        {
            UnknownCommandEventHandler eventDelegate = UnknownCommandDelegate;
            if (eventDelegate != null)
            {
                eventDelegate(sender, arg);
            }
            GC.KeepAlive(this);
        }
    }
}
