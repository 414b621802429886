/*
 * Carries no data; raising it is the whole signal that the session initialized.
 */
using System;

namespace SDK.Client.Events
{
    public class SessionInitializedEventArgs : EventArgs
    {
        public SessionInitializedEventArgs()
        {

        }
    }
}
