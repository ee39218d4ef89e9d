using System;
using System.Threading.Tasks;
using ODA.Kernel.TD_RootIntegrated;
using RALRETOR;

namespace Examples
{
    /// <summary>014_RALRETOR: a plug-in command run by the stand-in application core.</summary>
    internal static class Example014
    {
        /// <summary>The plug-in's command: prints the active document's name.</summary>
        private class DocumentNameCommand : CFxCommand
        {
            public override string globalName() => "DOCNAME";

            public override int Execute(CFxCommandContext context)
            {
                CFxAPI api = RALVENORGlobals.FXAPI();
                fdt_resbufW value = api.fdt_newrbW(RALVENORGlobals.RTSTR);
                if (api.fdt_getvarW("DWGNAME", value) == RALVENORGlobals.RTNORM)
                    Console.WriteLine("active document: " + value.resval.rstring);
                api.fdt_relrbW(value);
                return RALVENORGlobals.RTNORM;
            }
        }

        public static Task Run()
        {
            CFxSystemServices services = RALVENORGlobals.GetFxSystemServices();
            CFxDocumentManager documents = services.GetFxDocumentManager();
            new DocumentNameCommand();

            CFxDocument drawing = documents.NewDocument(new CFxString("default.dwt"));
            services.SendStringToExecute(new CFxString("DOCNAME\n"));
            OdCodePageId codePage = default(OdCodePageId);
            documents.OpenDocument(new CFxString("/projects/Site plan.dwg"), ref codePage);
            services.SendStringToExecute(new CFxString("DOCNAME\n"));
            documents.SetActiveDocument(drawing);
            services.SendStringToExecute(new CFxString("DOCNAME\n"));
            Console.WriteLine("open documents: " + documents.GetDocumentCount());
            return Task.CompletedTask;
        }
    }
}
