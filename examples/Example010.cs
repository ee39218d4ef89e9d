extern alias app;
using System;
using System.Threading.Tasks;
using app::Teigha.ApplicationServices;
using Application = app::Teigha.ApplicationServices.Core.Application;

namespace Examples
{
    /// <summary>
    /// 010_Teigha: the native host's part. A plug-in subscribes to application and document events;
    /// the host hands in a document, starts a command in it, raises the application's events and runs
    /// a callback in command context.
    /// </summary>
    internal static class Example010
    {
        public static unsafe Task Run()
        {
            Application.Idle += (s, e) => Console.WriteLine("Idle reached the plug-in, sent by " + s.GetType().Name);
            Application.SystemVariableChanged += (s, e) => Console.WriteLine("SystemVariableChanged reached the plug-in");
            Application.QuitWillStart += (s, e) => Console.WriteLine("QuitWillStart reached the plug-in");

            var native = (app::CFxDocument*)app::Module1.@new(8);
            Document document = Document.Create(native);
            DocumentCollection documents = DocumentCollection.Get();
            Console.WriteLine("documents: " + documents.Count + ", the same wrapper again: " + ReferenceEquals(document, documents.GetDocumentWrapper(native)));
            document.CommandWillStart += (s, e) => Console.WriteLine("CommandWillStart reached the plug-in, in the handed-in document: " + ReferenceEquals(s, document));

            document.raise_CommandWillStart(document, new CommandEventArgs("LINE"));
            app::Module1.RaiseIdle(null);
            Application.raise_SystemVariableChanged(new Application(), new SystemVariableChangedEventArgs(true, "OSMODE"));
            documents.BeginExecuteInCommandContext(data => Console.WriteLine("in command context: " + data), "callback data");
            app::Module1.RaiseQuitWillStartAndCollect(null);
            return Task.CompletedTask;
        }
    }
}
