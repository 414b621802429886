/*
 * Event data carrying the name of a client resource that started.
 */
using System;

namespace SDK.Client.Events
{
    public class ClientResourceStartEventArgs : EventArgs
    {
        public string Resource { get; }
        public ClientResourceStartEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
