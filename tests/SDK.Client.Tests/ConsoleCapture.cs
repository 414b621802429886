using System;
using System.IO;
using System.Linq;
using Xunit;

namespace SDK.Client.Tests
{
    /// <summary>
    /// Tests that read what the stand-in writes to standard output run one at a time.
    /// </summary>
    [CollectionDefinition("Console", DisableParallelization = true)]
    public class ConsoleCollection
    {
    }

    /// <summary>
    /// Redirects standard output until disposed; Lines are what was written meanwhile.
    /// </summary>
    public sealed class ConsoleCapture : IDisposable
    {
        private readonly TextWriter original = Console.Out;
        private readonly StringWriter writer = new StringWriter();

        public ConsoleCapture() => Console.SetOut(writer);

        public string[] Lines => writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>The JSON of each NUI message sent.</summary>
        public string[] NuiMessages => Lines.Where(l => l.StartsWith("SendNuiMessage ")).Select(l => l.Substring("SendNuiMessage ".Length)).ToArray();

        public void Dispose() => Console.SetOut(original);
    }
}
