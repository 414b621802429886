/*
 * Declares an empty public class; it has no members to use.
 */
namespace SDK.Client.Models
{
    public class Door
    {
    }
}
