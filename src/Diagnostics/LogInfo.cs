/*
 * Holds one log entry with its message, its level and the time it was created, all set once in the
 * constructor.
 */
using System;
using SDK.Shared.Diagnostics;

namespace SDK.Client.Diagnostics
{
    /// <inheritdoc cref="ILogInfo"/>
    internal class LogInfo : ILogInfo
    {
        public string Message { get; private set; }
        public LogLevel Level { get; private set; }
        public DateTime Date { get; private set; }

        public LogInfo(string message, LogLevel logLevel)
        {
            this.Message = message;
            this.Level = logLevel;
            // DateTime.Now already has local kind, so ToLocalTime returns it unchanged.
            this.Date = DateTime.Now.ToLocalTime();
        }
    }
}
