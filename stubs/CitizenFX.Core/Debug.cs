// Stand-in for the game client's debug console: each line is written to standard output.
using System;

namespace CitizenFX.Core
{
    public static class Debug
    {
        public static void WriteLine(string message)
        {
            Console.WriteLine($"Debug {message}");
        }
    }
}
