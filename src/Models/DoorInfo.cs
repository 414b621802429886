/*
 * Declares an empty public class, holding no state and no behavior.
 */
namespace SDK.Client.Models
{
    public class DoorInfo
    {
    }
}
