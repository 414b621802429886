/*
 * Declares craft table access: checking and fetching tables and recipes by name, adding temporary
 * recipes from a table, and an open call.
 */
using SDK.Client.Models.Craft;
using SDK.Client.Storage;

namespace SDK.Client.Interfaces
{
    public interface ICraftController
    {
        StorageContextMenu CraftContextMenu { get; }
        string Name { get; }
        bool IsCrafting { get; }
        void AddTemporaryRecipes(CraftTable craftTable);
        bool IsCraftTableExist(string name);
        CraftTable GetCraftTable(string name);
        bool IsRecipeExistForItem(string itemName);
        Recipe GetRecipeByItemName(string itemName);
        /// <summary>
        /// craftTable defaults to null, so Open may be called without naming a table.
        /// </summary>
        void Open(CraftTable craftTable = null);
    }
}
