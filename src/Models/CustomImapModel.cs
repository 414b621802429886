/*
 * Declares an empty public class; nothing is stored or computed here.
 */
namespace SDK.Client.Models
{
    public class CustomImapModel
    {
    }
}
