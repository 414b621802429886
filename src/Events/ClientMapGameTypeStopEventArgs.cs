/*
 * Event data carrying the name of the resource whose game type stopped.
 */
using System;

namespace SDK.Client.Events
{
    public class ClientMapGameTypeStopEventArgs : EventArgs
    {
        public string Resource { get; }
        public ClientMapGameTypeStopEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
