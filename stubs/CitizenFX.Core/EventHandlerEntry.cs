// Stand-in for the game client's handler list of one client event: += and -= of a Delegate.
using System;
using System.Collections.Generic;

namespace CitizenFX.Core
{
    public class EventHandlerEntry
    {
        internal List<Delegate> Handlers { get; } = new List<Delegate>();

        public static EventHandlerEntry operator +(EventHandlerEntry entry, Delegate handler)
        {
            entry.Handlers.Add(handler);
            return entry;
        }

        public static EventHandlerEntry operator -(EventHandlerEntry entry, Delegate handler)
        {
            entry.Handlers.Remove(handler);
            return entry;
        }
    }
}
