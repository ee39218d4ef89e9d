using System;
using System.Threading.Tasks;
using AldaBex.ZALNOVIO;
using Stubs;

namespace Examples
{
    /// <summary>012_AldaBex: sign in through the stand-in query server, list the user's projects, sign out.</summary>
    internal static class Example012
    {
        public static async Task Run()
        {
            using (var server = new QueryServerStub())
            {
                var alice = server.AddUser("alice", "secret", "Alice", "Smith", "alice@example.test").Id;
                server.AddProject("2000", "11", "Tunnel", "5", "Roads Ltd", alice);
                server.AddProject("2000", "12", "Bridge", "6", "Ports Ltd", alice);

                var proxy = new ZALNOVIOProxy(server.BaseAddress.AbsoluteUri);
                var licensed = await proxy.SignIn("alice", "secret", 2000);
                Console.WriteLine("sign-in requiring product item 2000: " + licensed.Message);

                var signIn = await proxy.SignIn("alice", "secret", 0);
                Console.WriteLine($"signed in as user {signIn.User.UserID}: {signIn.Message}");
                foreach (var project in await proxy.GetZALNOVIOQuadriProjectsForUser(signIn.ClientSessionID))
                {
                    Console.WriteLine($"  project {project.Id} {project.Name} ({project.CustomerName})");
                }
                Console.WriteLine("sign-out: " + (await proxy.SignOut(signIn.ClientSessionID)).Status);
            }
        }
    }
}
