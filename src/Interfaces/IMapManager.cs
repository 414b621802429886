using CitizenFX.Core;
using SDK.Client.Models;
using System.Collections.Generic;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Map contract. ScannedImaps holds everything scanned, and Imaps only the entries verified to
    /// exist.
    /// </summary>
    public interface IMapManager
    {
        List<ImapModel> ScannedImaps { get; }

        /// <summary>
        /// IMAP that has been successfully verified in the IMAP list they exist in the game .rpf files
        /// </summary>
        List<ImapModel> Imaps { get; }

        List<InteriorModel> Interiors { get; }

        List<CustomImapModel> CustomImaps { get; }

        List<CustomInteriorModel> CustomInteriors { get; }

        List<InteriorSetModel> InteriorsSet { get; }

        void LoadCustomImaps();

        void LoadCustomInteriors();

        void UnloadImaps();

        void UnloadCustomImaps();

        void UnloadCustomInteriors();

        void UnloadInteriors();

        /// <summary>
        /// An interior is addressed by its int id plus an entity set name.
        /// </summary>
        void LoadInterior(int interior, string entitySetName);

        void UnloadInterior(int interior, string entitySetName);
    }
}
