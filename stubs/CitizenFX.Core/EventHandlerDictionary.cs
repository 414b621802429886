// Stand-in for the game client's client event handlers: delegates attached by event name, and the
// call by which the host delivers a client event to them.
using System.Collections.Generic;
using System.Linq;

namespace CitizenFX.Core
{
    public class EventHandlerDictionary
    {
        private readonly Dictionary<string, EventHandlerEntry> entries = new Dictionary<string, EventHandlerEntry>();

        public EventHandlerEntry this[string eventName]
        {
            get
            {
                EventHandlerEntry entry;
                if (!entries.TryGetValue(eventName, out entry))
                {
                    entry = new EventHandlerEntry();
                    entries[eventName] = entry;
                }
                return entry;
            }
            set { entries[eventName] = value; }
        }

        /// <summary>
        /// Delivers a client event to every delegate attached under its name. It goes over a copy,
        /// so a delegate may detach itself while it runs.
        /// </summary>
        public void Invoke(string eventName, params object[] args)
        {
            foreach (var handler in this[eventName].Handlers.ToList())
                handler.DynamicInvoke(args);
        }
    }
}
