/*
 * Event data carrying the name of a resource that stopped.
 */
using System;

namespace SDK.Client.Events
{
    public class ResourceStopEventArgs : EventArgs
    {
        public string Resource { get; }
        public ResourceStopEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
