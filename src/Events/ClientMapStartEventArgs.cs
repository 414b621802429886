/*
 * Event data carrying the name of the resource whose map started.
 */
using System;

namespace SDK.Client.Events
{
    public class ClientMapStartEventArgs : EventArgs
    {
        public string Resource { get; }
        public ClientMapStartEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
