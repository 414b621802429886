/*
 * Declares an empty public class with no fields, properties or methods.
 */
namespace SDK.Client.Models
{
    public class CustomInteriorModel
    {
    }
}
