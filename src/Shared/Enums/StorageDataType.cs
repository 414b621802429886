/*
 * Declares an enum with no members; only its default zero value exists.
 */
namespace SDK.Shared.Enums
{
    public enum StorageDataType
    {
    }
}
