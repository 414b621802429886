/*
 * Declares a registry of objects keyed by a string unique index, with lookup, existence check,
 * creation and deletion by that index.
 */
using SDK.Client.Models;
using CitizenFX.Core;

namespace SDK.Client.Interfaces
{
    public interface IObjectManager
    {
        ObjectModel GetRegisteredEntity(string uniqueIndex);

        bool RegisteredEntityExist(string uniqueIndex);

        /// <summary>
        /// Takes the index from the caller, while CreateRegisteredEntity takes none.
        /// </summary>
        ObjectModel CreateRegisteredEntityWithCustomUniqueIndex(string uniqueIndex, uint model, Vector3 position, Vector3 rotation, bool placeOnGround);

        ObjectModel CreateRegisteredEntity(uint model, Vector3 position, Vector3 rotation, bool placeOnGround);

        void DeleteRegisteredEntity(string uniqueIndex);
    }
}
