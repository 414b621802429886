/*
 * Declares lifecycle events for resources, client resources, maps, game types, game events, player
 * activation and session start, each typed with its own args class, plus two emit methods that
 * take an event name and any number of arguments.
 */
using System;
using SDK.Client.Events;

namespace SDK.Client.Interfaces
{
    public interface IEventManager
    {
        event EventHandler<ResourceStartEventArgs> ResourceStart;
        event EventHandler<ResourceStopEventArgs> ResourceStop;
        event EventHandler<ResourceStartingEventArgs> ResourceStarting;
        event EventHandler<ClientResourceStartEventArgs> ClientResourceStart;
        event EventHandler<ClientResourceStopEventArgs> ClientResourceStop;
        event EventHandler<GameEventTriggeredEventArgs> GameEventTriggered;
        event EventHandler<ClientMapStartEventArgs> ClientMapStart;
        event EventHandler<ClientMapStopEventArgs> ClientMapStop;
        /// <summary>
        /// These two use the ClientMapGameType argument classes, although the event names omit Map.
        /// </summary>
        event EventHandler<ClientMapGameTypeStartEventArgs> ClientGameTypeStart;
        event EventHandler<ClientMapGameTypeStopEventArgs> ClientGameTypeStop;
        event EventHandler<PlayerActivatedEventArgs> PlayerActivated;
        event EventHandler<SessionInitializedEventArgs> SessionInitialized;

        /// <summary>
        /// args is params, so values are passed directly after the name, or none at all.
        /// </summary>
        void Emit(string eventName, params object[] args);
        void EmitServer(string eventName, params object[] args);
    }
}
