/*
 * Declares an empty public class, with no members of any kind.
 */
namespace SDK.Client.Models
{
    public class InteriorSetModel
    {
    }
}
