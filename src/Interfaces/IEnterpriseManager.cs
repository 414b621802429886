using SDK.Client.Models;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Enterprises are keyed by job name. Call EnterpriseExist before GetEnterpriseModel to check
    /// for a registration.
    /// </summary>
    public interface IEnterpriseManager
    {
        /// <summary>
        /// Register job with current ranks
        /// </summary>
        void RegisterJob(string jobName, EnterpriseModel enterprise);

        /// <summary>
        /// Return specific enterprise with current job name
        /// </summary>
        EnterpriseModel GetEnterpriseModel(string jobName);

        /// <summary>
        /// Return true if enterprise exist or false if enterprise don't exist
        /// </summary>
        bool EnterpriseExist(string jobName);
    }
}
