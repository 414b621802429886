/*
 * Event data carrying the name of a client resource that stopped.
 */
using System;

namespace SDK.Client.Events
{
    public class ClientResourceStopEventArgs : EventArgs
    {
        public string Resource { get; }
        public ClientResourceStopEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
