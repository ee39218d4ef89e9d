using System;
using System.Threading.Tasks;

namespace Examples
{
    /// <summary>One short example per library part, picked by its number: Examples.exe 001</summary>
    internal static class Program
    {
        private static async Task<int> Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "001": await Example001.Run(); return 0;
                default:
                    Console.Error.WriteLine("usage: Examples.exe <part>   (001)");
                    return 2;
            }
        }
    }
}
