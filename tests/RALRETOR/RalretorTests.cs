using System;
using System.Collections.Generic;
using System.IO;
using ODA;
using ODA.Drawings.TD_DbCoreIntegrated;
using ODA.Kernel.TD_RootIntegrated;
using RALRETOR;
using Xunit;

namespace Tests.RALRETOR
{
    // 004's native stand-in, in this same test assembly, has global types of these names.
    using OdRxClass = ODA.Kernel.TD_RootIntegrated.OdRxClass;
    using OdRxObject = ODA.Kernel.TD_RootIntegrated.OdRxObject;
    using OdResBuf = ODA.Drawings.TD_DbCoreIntegrated.OdResBuf;
    using OdCodePageId = ODA.Kernel.TD_RootIntegrated.OdCodePageId;
    using OdDbObjectId = ODA.Drawings.TD_DbCoreIntegrated.OdDbObjectId;

    public class RalretorTests
    {
        private static readonly CFxSystemServices Services = RALVENORGlobals.GetFxSystemServices();
        private static readonly CFxDocumentManager Documents = Services.GetFxDocumentManager();

        private static IntPtr P(CFxDocument document) => CFxDocument.getCPtr(document).Handle;
        private static IntPtr P(OdRxObject obj) => OdRxObject.getCPtr(obj).Handle;

        private class CreationListener : CFxDocumentManagerReactor
        {
            public readonly List<IntPtr> Created = new List<IntPtr>();
            public override void DocumentCreated(CFxDocument document) => Created.Add(P(document));
        }

        private class InheritingListener : CreationListener { }

        private class FailingListener : CFxDocumentManagerReactor
        {
            public override void DocumentCreated(CFxDocument document) => throw new InvalidOperationException("refused by the plug-in");
        }

        private class CountCommand : CFxCommand
        {
            public int Runs;
            public bool HadContext;
            public override string globalName() => "RALRETORCOUNT";
            public override int Execute(CFxCommandContext context)
            {
                Runs++;
                HadContext = context != null;
                return RALVENORGlobals.RTNORM;
            }
        }

        private class PluginSettings : CFxProfileManagerReactor
        {
            public CFxSettings Settings;
            public override void currentProfileWillBeSaved(CFxString profile, CFxSettings settings)
            {
                OdResBuf value = OdResBuf.newRb(RALVENORGlobals.RTSTR);
                value.setString("42");
                settings.Write(new CFxString("RalretorTests"), new CFxString("Answer"), value);
                Settings = settings;
            }
        }

        private class ClosingListener : CFxDocumentManagerReactor
        {
            public readonly List<string> Destroyed = new List<string>();
            public override void DocumentDestroyed(CFxDocument document, CFxString fileName) => Destroyed.Add(fileName.c_str());
        }

        private class DeckAreaCommand : CFxCommand
        {
            public IntPtr Document;
            public override string globalName() => "DECKAREA";
            public override int Execute(CFxCommandContext context)
            {
                Document = P(context.GetFxDocument());
                return RALVENORGlobals.RTNORM;
            }
        }

        private class SelectionListener : CFxSelectionSetReactor
        {
            public readonly List<string> Heard = new List<string>();
            public override void OnObjectAppended(OdDbObjectId id) => Heard.Add("appended " + NativeHeap.Get<string>(OdDbObjectId.getCPtr(id)));
            public override void OnObjectRemoved(OdDbObjectId id) => Heard.Add("removed " + NativeHeap.Get<string>(OdDbObjectId.getCPtr(id)));
            public override void OnClearEnded() => Heard.Add("cleared");
        }

        [Fact]
        public void ApiAndSystemServicesAreReached()
        {
            Assert.NotNull(RALVENORGlobals.FXAPI());
            Assert.NotNull(RALVENORGlobals.GetFxSystemServices());
            Assert.NotNull(RALVENORGlobals.GetFxSystemServices().GetFxDocumentManager());
        }

        [Fact]
        public void SystemVariableAndEnvironmentValueAreSetAndReadBack()
        {
            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW value = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            value.resval.rstring = "checked";
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setvarW("USERS1", value));
            fdt_resbufW read = api.fdt_newrbW(RALVENORGlobals.RTNONE);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getvarW("USERS1", read));
            Assert.Equal(RALVENORGlobals.RTSTR, read.restype);
            Assert.Equal("checked", read.resval.rstring);
            api.fdt_relrbW(value);
            api.fdt_relrbW(read);

            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_setenvW("RalretorTestsPath", "/opt/plugins"));
            string buffer = new string('\0', 64);
            Assert.Equal(RALVENORGlobals.RTNORM, api.fdt_getenvW("RalretorTestsPath", null, null, buffer.Length, buffer));
            Assert.Equal("/opt/plugins", buffer.TrimEnd('\0'));
        }

        [Fact]
        public void DocumentsAreCreatedOpenedActivatedAndIterated()
        {
            CFxDocument created = Documents.NewDocument(new CFxString("default.dwt"));
            OdCodePageId codePage = default(OdCodePageId);
            CFxDocument opened = Documents.OpenDocument(new CFxString("/projects/ralretor/site.dwg"), ref codePage);
            Assert.Equal(P(opened), P(Documents.GetActiveDocument()));
            Assert.Equal(P(opened), P(Documents.GetDocumentByFileName(new CFxString("/projects/ralretor/site.dwg"))));

            Documents.SetActiveDocument(created);
            Assert.Equal(P(created), P(RALVENORGlobals.ACTIVE_DOCUMENT()));

            var seen = new List<IntPtr>();
            using (CFxDocumentIterator iterator = Documents.CreateDocumentIterator())
                for (iterator.Start(); !iterator.Done(); iterator.Step())
                    seen.Add(P(iterator.Document()));
            Assert.Equal(Documents.GetDocumentCount(), seen.Count);
            Assert.Contains(P(created), seen);
            Assert.Contains(P(opened), seen);
        }

        [Fact]
        public void CommandRunsWhenItsNameIsSentForExecution()
        {
            var command = new CountCommand();
            Services.SendStringToExecute(new CFxString("ralretorcount\n"));
            Assert.Equal(1, command.Runs);
            Assert.True(command.HadContext);
        }

        [Fact]
        public void ClosingADocumentRemovesItAndActivatesAnother()
        {
            OdCodePageId codePage = default(OdCodePageId);
            CFxDocument pierA = Documents.OpenDocument(new CFxString("/projects/ralretor/pier-A.dwg"), ref codePage);
            CFxDocument pierB = Documents.OpenDocument(new CFxString("/projects/ralretor/pier-B.dwg"), ref codePage);
            int count = Documents.GetDocumentCount();
            Assert.True(pierB.IsValid());

            var listener = new ClosingListener();
            Documents.AddReactor(listener);
            try { Documents.CloseDocument(pierB); }
            finally { Documents.RemoveReactor(listener); }
            Assert.Equal(new[] { "/projects/ralretor/pier-B.dwg" }, listener.Destroyed);
            Assert.False(pierB.IsValid());
            Assert.Equal(count - 1, Documents.GetDocumentCount());
            Assert.Null(Documents.GetDocumentByFileName(new CFxString("/projects/ralretor/pier-B.dwg")));
            Assert.Equal(P(pierA), P(Documents.GetActiveDocument()));

            CFxAPI api = RALVENORGlobals.FXAPI();
            fdt_resbufW name = api.fdt_newrbW(RALVENORGlobals.RTSTR);
            api.fdt_getvarW("DWGNAME", name);
            Assert.Equal("pier-A.dwg", name.resval.rstring);
            api.fdt_relrbW(name);
        }

        [Fact]
        public void CommandPickedByItsFirstWordRunsInTheActiveDocument()
        {
            CFxDocument deck = Documents.NewDocument(new CFxString("default.dwt"));
            var command = new DeckAreaCommand();
            Services.SendStringToExecute(new CFxString("DECKAREA 12.5\n"));
            Assert.Equal(P(deck), command.Document);
        }

        [Fact]
        public void ObjectsHandedToAPlugInAreTheHostsAndFilesAreFound()
        {
            CFxDocument document = Documents.NewDocument(new CFxString("default.dwt"));
            Assert.All(new object[] { document.GetFxDisplayDevice(), document.GetFxInputPointManager(), document.GetFxUserIO(),
                document.GetFxMainSelectionSet(), document.CreateSelectionSet(false), Services.GetFxApplications(), Services.GetFxProfileManager() }, Assert.NotNull);
            Assert.Equal(CFxView.getCPtr(document.GetActiveFxView()).Handle, CFxView.getCPtr(RALVENORGlobals.FXAPI().GetActiveFxView()).Handle);
            Assert.NotEqual(IntPtr.Zero, CFxView.getCPtr(document.GetActiveFxView()).Handle);

            string path = Path.GetTempFileName();
            try { Assert.Equal(path, Services.FindFile(new CFxString(path)).c_str()); }
            finally { File.Delete(path); }
            Assert.Equal("", Services.FindFile(new CFxString(path)).c_str());
        }

        [Fact]
        public void SelectionSetReactorHearsTheChangesMadeToItsSet()
        {
            CFxSelectionSet selection = Documents.NewDocument(new CFxString("default.dwt")).CreateSelectionSet(false);
            OdDbObjectId pier = new OdDbObjectId(NativeHeap.Alloc("pier"), true), deck = new OdDbObjectId(NativeHeap.Alloc("deck"), true);
            var listener = new SelectionListener();
            selection.AddReactor(listener);
            Assert.True(selection.Add(pier));
            Assert.False(selection.Add(pier));
            selection.Add(deck);
            selection.Remove(pier);
            selection.Clear();
            selection.RemoveReactor(listener);
            selection.Add(pier);
            Assert.Equal(new[] { "appended pier", "appended deck", "removed pier", "cleared" }, listener.Heard);
        }

        [Fact]
        public void DocumentManagerReactorHearsADocumentBeingCreated()
        {
            var listener = new CreationListener();
            Documents.AddReactor(listener);
            CFxDocument document = Documents.NewDocument(new CFxString("default.dwt"));
            Documents.RemoveReactor(listener);
            Documents.NewDocument(new CFxString("default.dwt"));
            Assert.Equal(new[] { P(document) }, listener.Created);
        }

        [Fact]
        public void SettingsWrittenByAPlugInAreReadBack()
        {
            using (var plugin = new PluginSettings())
            {
                Services.ExitApplication();
                using (OdResBuf read = plugin.Settings.Read(new CFxString("RalretorTests"), new CFxString("Answer"), CFxSettings.ValueType.kRegString))
                    Assert.Equal("42", read.getString());
            }
        }

        [Fact]
        public void SettingsKeyIsRemovedAndGroupsAreKnownByTheirKeys()
        {
            using (var plugin = new PluginSettings())
            {
                Services.ExitApplication();
                CFxString group = new CFxString("RalretorTests"), key = new CFxString("Answer");
                Assert.True(plugin.Settings.HasGroup(group));
                Assert.False(plugin.Settings.HasGroup(new CFxString("RalretorUnknown")));
                plugin.Settings.RemoveKey(group, key);
                Assert.False(plugin.Settings.HasKey(group, key));
                Assert.Null(plugin.Settings.Read(group, key, CFxSettings.ValueType.kRegString));
            }
        }

        [Fact]
        public void OverridesAreDetectedThroughIntermediateClassesAndTheirErrorsReachTheCaller()
        {
            var inheriting = new InheritingListener();
            Documents.AddReactor(inheriting);
            CFxDocument document = Documents.NewDocument(new CFxString("default.dwt"));
            Documents.RemoveReactor(inheriting);
            Assert.Equal(new[] { P(document) }, inheriting.Created);

            var failing = new FailingListener();
            Documents.AddReactor(failing);
            try
            {
                Exception error = Assert.Throws<ApplicationException>(() => Documents.NewDocument(new CFxString("default.dwt")));
                Assert.Contains("refused by the plug-in", error.Message);
            }
            finally { Documents.RemoveReactor(failing); }
        }

        [Fact]
        public void ClassPtrArrayKeepsItsBoundsAndCopies()
        {
            using (var classes = new ClassPtrArray())
            {
                OdRxClass document = CFxDocument.desc(), appInfo = CFxAppInfo.desc();
                classes.Add(document);
                classes.Add(appInfo);
                Assert.Throws<ArgumentOutOfRangeException>(() => classes[2]);
                Assert.Throws<ArgumentOutOfRangeException>(() => classes.Capacity = 1);
                Assert.Throws<ArgumentException>(() => classes.CopyTo(1, new OdRxClass[5], 0, 2));

                var copy = new OdRxClass[3];
                classes.CopyTo(copy, 1);
                Assert.Null(copy[0]);
                Assert.Equal(new[] { P(document), P(appInfo) }, new[] { P(copy[1]), P(copy[2]) });
            }
        }

        [Fact]
        public void ClassPtrArrayEnumeratesInOrderAndStopsWhenModified()
        {
            using (var classes = new ClassPtrArray(new[] { CFxDocument.desc(), CFxAppInfo.desc() }))
            {
                var seen = new List<IntPtr>();
                foreach (OdRxClass c in classes) seen.Add(P(c));
                Assert.Equal(new[] { P(CFxDocument.desc()), P(CFxAppInfo.desc()) }, seen);

                ClassPtrArray.ClassPtrArrayEnumerator e = classes.GetEnumerator();
                Assert.Throws<InvalidOperationException>(() => e.Current);
                Assert.True(e.MoveNext());
                classes.Add(CFxCommandContext.desc());
                Assert.False(e.MoveNext());
                Assert.Throws<InvalidOperationException>(() => e.Current);
            }
        }

        [Fact]
        public void DisposeDeletesOnlyWhatTheWrapperOwns()
        {
            var owned = new ClassPtrArray();
            owned.Add(CFxDocument.desc());
            ClassPtrArray range = owned.GetRange(0, 1);
            IntPtr ownedPtr = ClassPtrArray.getCPtr(owned).Handle, rangePtr = ClassPtrArray.getCPtr(range).Handle;

            range.Dispose();
            owned.Dispose();
            owned.Dispose();
            Assert.True(NativeHeap.IsLive(rangePtr));
            Assert.False(NativeHeap.IsLive(ownedPtr));
            Assert.Equal(IntPtr.Zero, ClassPtrArray.getCPtr(owned).Handle);
        }
    }
}
