/*
 * Event data carrying the name of a resource that started.
 */
using System;

namespace SDK.Client.Events
{
    public class ResourceStartEventArgs : EventArgs
    {
        public string Resource { get; }
        public ResourceStartEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
