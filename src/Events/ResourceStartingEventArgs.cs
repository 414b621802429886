/*
 * Event data carrying the name of a resource that is starting.
 */
using System;

namespace SDK.Client.Events
{
    public class ResourceStartingEventArgs : EventArgs
    {
        public string Resource { get; }
        public ResourceStartingEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
