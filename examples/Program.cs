using System;
using System.Reflection;
using System.Threading.Tasks;

namespace Examples
{
    /// <summary>
    /// One short example per library part, picked by its number: "Examples.exe 001" runs
    /// Example001.Run.
    /// </summary>
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            var example = args.Length > 0 ? Type.GetType("Examples.Example" + args[0]) : null;
            if (example == null)
            {
                Console.Error.WriteLine("usage: Examples.exe <part number>, for example: Examples.exe 001");
                return 2;
            }

            await (Task)example.GetMethod("Run", BindingFlags.Public | BindingFlags.Static).Invoke(null, null);
            return 0;
        }
    }
}
