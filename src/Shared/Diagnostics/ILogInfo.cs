using System;

namespace SDK.Shared.Diagnostics
{
    /// <summary>
    /// One log entry: its message, its level and when it was made.
    /// </summary>
    public interface ILogInfo
    {
        string Message { get; }
        LogLevel Level { get; }
        DateTime Date { get; }
    }
}
