using SDK.Client.Models;
using SDK.Client.Storage;
using SDK.Shared.DataModels;
using SDK.Shared.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Storage contract with separate inventory and chest sides. The decimal and integer inputs
    /// exist as a pair for each side, so each amount keeps its own numeric type.
    /// </summary>
    public interface IStorageManager
    {
        decimal InventoryDecimalInput { get; }

        int InventoryIntegerInput { get; }

        decimal ChestDecimalInput { get; }

        int ChestIntegerInput { get; }

        StorageData CurrentInventoryData { get; }

        StorageData CurrentChestData { get; }

        IStorageContainer InventoryContainer { get; }

        IStorageContainer ChestContainer { get; }

        /// <summary>
        /// True when an inventory is opned.
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// True when the inventory can opened
        /// </summary>
        bool CanOpen { get; }

        /// <summary>
        /// True when a chest is open
        /// </summary>
        bool IsChestCurrentlyUsed { get; }

        /// <summary>
        /// True if another player inventory is open. 
        /// </summary>
        bool IsAnotherPlayerInventory { get; }

        /// <summary>
        /// When the storage system is ready (the player can open the inventory after that).
        /// </summary>
        /// <returns></returns>
        Task IsReady();

        /// <summary>
        /// When the items info are ready.
        /// </summary>
        /// <returns></returns>
        Task IsItemsInfoReady();

        /// <summary>
        /// Create takes a float maxWeight while IStorageContainer.MaxWeight is a double. customId
        /// defaults to null.
        /// </summary>
        void Remove(string storageId);

        void Create(StorageDataType storageType, float maxWeight, string customId = null);

        /// <summary>
        /// Load inventory from a server id to client with called of the event.
        /// </summary>
        /// <param name="storageId"></param>
        /// <returns></returns>
        Task<StorageData> LoadInventory(string storageId);

        /// <summary>
        /// Load Chest from a server id to client with called of the event.
        /// </summary>
        /// <param name="storageId"></param>
        /// <returns></returns>
        Task<StorageData> LoadChest(string storageId);

        /// <summary>
        /// Change the default context menu of item(s) in inventory.
        /// </summary>
        void SetContextMenu(string itemName, StorageContextMenu context);

        /// <summary>
        /// Return specific item in specific storage.
        /// </summary>
        StorageItemData GetItemInStorage(StorageData storage, string uniqueId);

        /// <summary>
        /// Item info is looked up by item name. Await IsItemsInfoReady before calling this.
        /// </summary>
        StorageItemInfo GetItemInfo(string itemName);

        /// <summary>
        /// Took the specified amount of money and give it to the player in front of me.
        /// </summary>
        void GiveMoneyToPlayerFrontOfMe(decimal amount);

        /// <summary>
        /// Took the specified amount of item and give it to the player in front of me.
        /// </summary>
        void GiveItemToPlayerFromOfMe(StorageItemData giveItem, int itemCount, bool removeOnGive = true);

        /// <summary>
        /// Remove the specified amount of item and give it to the player in front of me.
        /// </summary>
        void RemoveItemToPlayerFrontOfMe(string itemName, int itemCount);


        /// <summary>
        /// Remove the specified amount of item and give it to the player in front of me.
        /// </summary>
        void RemoveItemToPlayerFrontOfMeById(string uniqueId, int itemCount);

        /// <summary>
        /// Move specific amount of item from inventory to chest.
        /// </summary>
        void MoveItemFromInventoryToChest(string uniqueId, int count);

        /// <summary>
        /// Move specific amount of item form chest to inventory
        /// </summary>
        void MoveItemFromChestToInventory(string uniqueId, int count);

        /// <summary>
        /// Close the inventory NUI.
        /// </summary>
        void Close();

        /// <summary>
        /// Open the inventory NUI.
        /// </summary>
        void Open();


        /// <summary>
        /// Used to open an inventory.
        /// </summary>
        Task Show(string storageId, bool isPlayerInventory = false, CharacterData characterData = null);

        /// <summary>
        /// Save specific inventory.
        /// </summary>
        /// <param name="updateInDb"></param>
        void SaveInventory(bool updateInDb);

        /// <summary>
        /// Optional data defaults to null and updateInDb defaults to false, so added items are not
        /// written to the database unless requested.
        /// </summary>
        void AddInventoryItem(string name, int count, Dictionary<string, object> data = null, bool updateInDb = false);

        /// <summary>
        /// Chest items are removed by unique id. Inventory items can be removed by name or by id.
        /// </summary>
        void RemoveChestItem(string uniqueId, int count);

        void RemoveInventoryItemByName(string name, int count);

        void RemoveInventoryItemById(string uniqueId, int count);

        /// <summary>
        /// Checks the inventory side by item name only.
        /// </summary>
        bool HaveItem(string name);

        StorageItemData GetInventoryItemByName(string itemName);

        StorageItemData GetChestItemByName(string itemName);


        /// <summary>
        /// Save specific chest.
        /// </summary>
        /// <param name="updateInDb"></param>
        void SaveChest(bool updateInDb);

        /// <summary>
        /// Unlike AddInventoryItem, this has no per-item data parameter.
        /// </summary>
        void AddChestItem(string name, int count, bool updateInDb = false);
    }
}
