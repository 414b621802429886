/*
 * Event data with a game event's name and its integer data, whose array reference is stored as
 * passed.
 */
using System;

namespace SDK.Client.Events
{
    public class GameEventTriggeredEventArgs : EventArgs
    {
        public string Name { get; }
        public int[] Data { get; }
        public GameEventTriggeredEventArgs(string name, int[] data)
        {
            this.Name = name;
            this.Data = data;
        }
    }
}
