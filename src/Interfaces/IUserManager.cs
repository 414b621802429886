/*
 * Exposes the current user's data and an awaitable readiness task.
 */
using System.Threading.Tasks;

using SDK.Shared.DataModels;

namespace SDK.Client.Interfaces
{
    public interface IUserManager
    {
        UserData CurrentUser { get; }

        Task IsReady();
    }
}
