/*
 * Declares an empty public class that carries no data or methods.
 */
namespace SDK.Shared.DataModels
{
    public class StorageItemData
    {
    }
}
