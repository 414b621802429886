using SDK.Client.Models;
using System.Threading.Tasks;
using SDK.Shared.DataModels;
using CitizenFX.Core;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Doors are identified by their world position, so a lookup needs the exact Vector3 used when
    /// the door was registered.
    /// </summary>
    public interface IDoorManager
    {
        /// <summary>
        /// Await this before calling the other members.
        /// </summary>
        Task IsReady();

        /// <summary>
        ///     Set the state of door.
        /// </summary>
        /// <param name="position">The door position.</param>
        void NetworkSetDoorState(Vector3 position);

        /// <summary>
        ///     Check if player has all authorizations to set the state of door.
        /// </summary>
        /// <param name="jobName"></param>
        /// <param name="door"></param>
        /// <returns>True or false.</returns>
        Task<bool> IsAuthorizedToSetDoorState(string jobName, Door door);

        /// <summary>
        ///     Get the specific door.
        /// </summary>
        /// <param name="position"></param>
        /// <returns>Return DoorInfo if exist or null.</returns>
        DoorInfo GetDoorModel(Vector3 position);

        /// <summary>
        /// The given override receives OnNearOfDoor and OnFarOfDoor callbacks.
        /// </summary>
        void OverrideDoorSystem(IDoorOverride door);

        Task PlayerOpeningDoorAnimation();

        /// <summary>
        /// The Locally and Network names distinguish this call from NetworkSetDoorState.
        /// </summary>
        void SetDoorStateLocally(Vector3 position, bool isLocked);
    }
}
