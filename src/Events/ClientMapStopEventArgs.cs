/*
 * Event data carrying the name of the resource whose map stopped.
 */
using System;

namespace SDK.Client.Events
{
    public class ClientMapStopEventArgs : EventArgs
    {
        public string Resource { get; }
        public ClientMapStopEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
