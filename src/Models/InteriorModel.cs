/*
 * Declares an empty public class that carries no data or methods.
 */
namespace SDK.Client.Models
{
    public class InteriorModel
    {
    }
}
