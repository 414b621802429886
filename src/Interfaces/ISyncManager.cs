/*
 * Declares read-only enumerations of sync state, split into sync properties and fields and
 * get-sync properties and fields.
 */
using System.Collections.Generic;

using SDK.Shared.Sync;

namespace SDK.Client.Interfaces
{
    public interface ISyncManager
    {
        IEnumerable<SyncPropertyState> GetAllSyncProperties();
        IEnumerable<SyncFieldState> GetAllSyncFields();
        /// <summary>
        /// The networked get-sync accessors return the same element types as the two unfiltered
        /// get-sync accessors below.
        /// </summary>
        IEnumerable<GetSyncPropertyState> GetAllNetworkedGetSyncProperties();
        IEnumerable<GetSyncFieldState> GetAllNetworkedGetSyncFields();
        IEnumerable<GetSyncPropertyState> GetAllGetSyncProperties();
        IEnumerable<GetSyncFieldState> GetAllGetSyncFields();
    }
}
