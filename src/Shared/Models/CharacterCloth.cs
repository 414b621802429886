/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace SDK.Shared.Models
{
    public class CharacterCloth
    {
    }
}
