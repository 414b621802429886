/*
 * Describes one storage context menu entry: plain settable text fields for display and routing,
 * plus an Action delegate that is excluded from JSON.
 */
using System;
using Newtonsoft.Json;
using SDK.Client.Interfaces;
using SDK.Shared.DataModels;

namespace SDK.Client.Storage
{
    public class StorageContextItem
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Text {get;set;}
        public string Emoji {get;set;}
        public string EventName {get;set;}

        [JsonIgnore]
        public Action<IStorageManager, StorageItemData, GameAPI.RaycastHit> Action { get; set; }

        public StorageContextItem() 
        {
            // Each new item gets a random Id, which an object initializer can still overwrite.
            Id = GameAPI.RandomString();
        }
    }
}
