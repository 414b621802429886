using CitizenFX.Core;
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// NPC contract. Create is awaitable and, per its docs, returns 0 when no ped exists. Peds are
    /// non-networked unless isNetwork is set, and netMissionEntity also defaults to false. Get and
    /// Exist take the handle that Create returned.
    /// </summary>
    public interface INpcManager
    {
        /// <summary>
        ///     Create a NPC.
        /// </summary>
        /// <param name="model">Gets the ped model hash.</param>
        /// <param name="variation">Gets the ped variation hash.</param>
        /// <param name="position">Gets the ped position.</param>
        /// <param name="heading">Gets the ped heading.</param>
        /// <param name="isNetwork">Gets the specified whether the ped is network.</param>
        /// <param name="netMissionEntity">Gets the specified whether the ped is network mission entity.</param>
        /// <returns>The ped handle as an Integer or 0 if ped don't exist.</returns>
        Task<int> Create(uint model, int variation, Vector3 position, float heading, bool isNetwork = false, bool netMissionEntity = false);

        /// <summary>
        ///     Delete a NPC.
        /// </summary>
        /// <param name="handle">The handle of physical ped.</param>
        void Delete(int handle);

        /// <summary>
        ///     Get a physical NPC by the handle.
        /// </summary>
        /// <param name="handle">The ped handle.</param>
        /// <returns>The physical player as an Integer or 0 if player don't exist.</returns>
        int Get(int handle);

        /// <summary>
        ///     Check if NPC exist.
        /// </summary>
        /// <param name="handle">The ped handle.</param>
        /// <returns>True if the NPC exist or False.</returns>
        bool Exist(int handle);
    }
}
