/*
 * Event data carrying the name of the resource whose game type started.
 */
using System;

namespace SDK.Client.Events
{
    public class ClientMapGameTypeStartEventArgs : EventArgs
    {
        public string Resource { get; }
        public ClientMapGameTypeStartEventArgs(string resource)
        {
            this.Resource = resource;
        }
    }
}
