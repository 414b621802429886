/*
 * Carries no data; raising it is the whole signal of player activation.
 */
using System;

namespace SDK.Client.Events
{
    public class PlayerActivatedEventArgs : EventArgs
    {
        public PlayerActivatedEventArgs()
        {
        }
    }
}
