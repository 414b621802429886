/*
 * Declares an empty public class, with no members of any kind.
 */
namespace SDK.Shared.DataModels
{
    public class StorageItemInfo
    {
    }
}
