// Stand-in for the game client's BaseScript: a server event is written to standard output.
using System;

namespace CitizenFX.Core
{
    public abstract class BaseScript
    {
        public static void TriggerServerEvent(string eventName, params object[] args)
        {
            Console.WriteLine($"TriggerServerEvent {eventName} {string.Join(" ", args)}");
        }
    }
}
