/*
 * Declares an empty public class, with no members of any kind.
 */
namespace SDK.Shared.Sync
{
    public class GetSyncPropertyState
    {
    }
}
