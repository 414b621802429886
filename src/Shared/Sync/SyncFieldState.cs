/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace SDK.Shared.Sync
{
    public class SyncFieldState
    {
    }
}
