/*
 * Declares a weighted storage with a name, a type, and current and maximum weight. It covers
 * weight calculation over StorageData, free-space checks, item lookup by unique id or name, adding
 * and removing counts of items, and a render update.
 */
using SDK.Shared.DataModels;
using SDK.Shared.Enums;
using System.Collections.Generic;

namespace SDK.Client.Interfaces
{
    public interface IStorageContainer
    {
        string Name { get; }

        double Weight { get; set; }

        double MaxWeight { get; set; }

        StorageDataType StorageType { get; }

        double CalculateWeight(StorageData data);

        /// <summary>
        /// One overload takes a raw item weight, the other a whole StorageData.
        /// </summary>
        bool HasFreeSpace(double itemWeight);

        bool HasFreeSpace(StorageData data);

        bool ItemExistById(string uniqueId, StorageData data);

        bool ItemExistByName(string name, StorageData data);

        StorageItemData GetItemById(string uniqueId, StorageData data);

        StorageItemData GetItemByName(string name, StorageData data);

        void ResetWeight();

        /// <summary>
        /// data defaults to null, so items can be added with no extra fields.
        /// </summary>
        void AddItem(string name, int count, StorageData storageData, Dictionary<string, object> data = null);

        void RemoveItemByName(string name, int count, StorageData storage);

        void RemoveItemById(string uniqueId, int count, StorageData storage);

        /// <summary>
        /// characterData defaults to null, so rendering needs only the storage.
        /// </summary>
        void UpdateRender(StorageData storage, CharacterData characterData = null);
    }
}
