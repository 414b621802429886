/*
 * Declares an empty public class; it holds no state and no behavior.
 */
namespace SDK.Client.Models
{
    public class ObjectModel
    {
    }
}
