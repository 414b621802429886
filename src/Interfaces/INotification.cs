/*
 * Describes a notification with id, title, fixed Duration, settable CurrentDuration and creation
 * flag.
 */
namespace SDK.Client.Interfaces
{
    public interface INotification
    {
        string Id { get; }

        string Title { get; }

        int CurrentDuration { get; set; }

        int Duration { get; }

        bool IsCreated { get; set; }
    }
}
