/*
 * Declares async permission checks against a required level, with an overload that also takes the
 * level to test.
 */
using SDK.Shared.DataModels;
using SDK.Shared.Diagnostics;
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    public interface IPermissionManager
    {
        Task<bool> HasPermission(int needPermissionLevel);

        Task<bool> HasPermission(int needPermissionLevel, int permissionLevel);
    }
}
