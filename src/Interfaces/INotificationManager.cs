using SDK.Shared.Diagnostics;
using static CitizenFX.Core.Native.API;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Provides method for working with the Notifications.
    /// </summary>
    public interface INotificationManager
    {
        /// <summary>
        /// Duration is an int and uses the same unit as INotification.Duration.
        /// </summary>
        void Schedule(string title, string content, int duration);
    }
}
