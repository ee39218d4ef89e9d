extern alias app;
using System;
using System.Collections.Generic;
using app::Teigha.ApplicationServices;
using Teigha.Geometry;
using Xunit;
using Application = app::Teigha.ApplicationServices.Core.Application;

namespace Tests.Teigha010
{
    // The native host's part: it raises the application's events and hands in its documents.
    [Collection("FXCORE_API_LOG")]
    public class ApplicationTests
    {
        [Fact]
        public unsafe void ApplicationEventsReachSubscribersWhileSubscribed()
        {
            var seen = new List<string>();
            EventHandler idle = (s, e) => seen.Add("Idle " + s.GetType().Name);
            Application.Idle += idle;
            Application.QuitWillStart += (s, e) => seen.Add("QuitWillStart");
            Application.EnterModal += (s, e) => seen.Add("EnterModal");
            Application.LeaveModal += (s, e) => seen.Add("LeaveModal");
            Application.BeginQuit += (s, e) => seen.Add("BeginQuit");
            Application.SystemVariableChanging += (s, e) => seen.Add("SystemVariableChanging");
            Application.SystemVariableChanged += (s, e) => seen.Add("SystemVariableChanged");
            Application.BeginDoubleClick += (s, e) => seen.Add("BeginDoubleClick");

            app::Module1.RaiseIdle(null);
            app::Module1.RaiseEnterModal(null);
            app::Module1.RaiseLeaveModal(null);
            Application.raise_BeginQuit(new Application(), new BeginQuitEventArgs());
            app::Module1.RaiseQuitWillStartAndCollect(null);
            Application.raise_SystemVariableChanging(new Application(), new SystemVariableChangingEventArgs("OSMODE"));
            Application.raise_SystemVariableChanged(new Application(), new SystemVariableChangedEventArgs(true, "OSMODE"));
            Application.raise_BeginDoubleClick(new Application(), new BeginDoubleClickEventArgs(new Point3d(1, 2, 0)));
            Application.Idle -= idle;
            app::Module1.RaiseIdle(null);

            Assert.Equal(new[] { "Idle Application", "EnterModal", "LeaveModal", "BeginQuit", "QuitWillStart", "SystemVariableChanging", "SystemVariableChanged", "BeginDoubleClick" }, seen);
        }

        [Fact]
        public unsafe void AHandedInDocumentHasOneWrapperAndItsEventsAreCounted()
        {
            var native = (app::CFxDocument*)app::Module1.@new(8);
            Document document = Document.Create(native);
            DocumentCollection documents = DocumentCollection.Get();
            Assert.Same(document, documents.GetDocumentWrapper(native));
            Assert.Null(documents.GetDocumentWrapper(null));

            var commands = new List<object>();
            app::Teigha.EditorInput.CommandEventHandler started = (s, e) => commands.Add(e);
            document.CommandWillStart += started;
            document.CloseWillStart += (s, e) => commands.Add(s);
            Assert.Equal(2, Document.m_pEventDocs[document]);

            var args = new CommandEventArgs("LINE");
            document.raise_CommandWillStart(document, args);
            document.raise_CloseWillStart(document, EventArgs.Empty);
            Assert.Equal(new object[] { args, document }, commands);

            document.CommandWillStart -= started;
            Assert.Equal(1, Document.m_pEventDocs[document]);
            document.CommandWillStart -= started;
            Assert.False(Document.m_pEventDocs.ContainsKey(document));

            object ran = null;
            documents.BeginExecuteInCommandContext(data => ran = data, "data");
            Assert.Equal("data", ran);
        }
    }
}
