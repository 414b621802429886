/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace SDK.Shared.DataModels
{
    public class CharacterData
    {
    }
}
