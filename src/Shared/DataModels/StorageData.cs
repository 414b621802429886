/*
 * Declares an empty public class; nothing is stored or computed here.
 */
namespace SDK.Shared.DataModels
{
    public class StorageData
    {
    }
}
