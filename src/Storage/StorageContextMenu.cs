/*
 * Keeps an ordered list of storage context items; items are removed by reference and looked up by
 * event name, with null when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace SDK.Client.Storage
{
    public class StorageContextMenu
    {
        public List<StorageContextItem> Items {get;} = new List<StorageContextItem>();
        /// <summary>
        /// Replaces the initializer's list with a new list copied from the given items.
        /// </summary>
        public StorageContextMenu(params StorageContextItem[] items) => Items = items.ToList();

        public void AddContext(StorageContextItem item) => Items.Add(item);
        public void RemoveContext(StorageContextItem item) => Items.Remove(item);
        public StorageContextItem GetContext(string eventName) => Items.Find(x => x.EventName == eventName);
    }
}
