/*
 * Declares an empty public class; it holds no state and no behavior.
 */
namespace SDK.Shared.DataModels
{
    public class UserData
    {
    }
}
