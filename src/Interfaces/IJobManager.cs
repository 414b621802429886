/*
 * Declares job registration with roles, role lookup, and recruit, fire and promote actions, each
 * offered once with a string id and once with an integer server id.
 */
using SDK.Client.Models;

namespace SDK.Client.Interfaces
{
    public interface IJobManager
    {
        /// <summary>
        /// roles is params, so one call registers a job with zero or more roles.
        /// </summary>
        void RegisterJob(string jobName, params JobRole[] roles);
       
        void UnregisterJob(string jobName);
        
        JobRole[] GetRolesByJob(string jobName);

        bool IsJobRegistered(string jobName);

        /// <summary>
        /// All six staff methods take the same target, job name, role name and role level
        /// arguments.
        /// </summary>
        void RecruitPlayerByRockstarId(string targetRockstarId, string jobName, string roleName, int roleLevel);

        void FiredPlayerByRockstarId(string targetRockstarId, string jobName, string roleName, int roleLevel);
        void PromotePlayerByRockstarId(string targetRockstarId, string jobName, string roleName, int roleLevel);
        void RecruitPlayerByServerId(int targetServerId, string jobName, string roleName, int roleLevel);
        void FiredPlayerByServerId(int targetServerId, string jobName, string roleName, int roleLevel);
        void PromotePlayerByServerId(int targetServerId, string jobName, string roleName, int roleLevel);
    }
}
