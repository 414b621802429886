using System;
using CitizenFX.Core;

namespace SDK.Client.Rpc
{
    /// <summary>
    /// Attaches reply callbacks to the game client's event handlers, by event name.
    /// </summary>
    public class RpcHandler
    {
        private EventHandlerDictionary _handlers;

        public RpcHandler(EventHandlerDictionary handlers)
        {
            _handlers = handlers;
        }

        public void Attach(string eventName, Action<string> callback) => _handlers[eventName] += callback;

        public void Detach(string eventName, Action<string> callback) => _handlers[eventName] -= callback;
    }
}
