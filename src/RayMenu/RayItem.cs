/*
 * Holds one entry of a raycast menu. Text, emoji and Id are serialized for the UI, while the click
 * action and async condition are excluded from JSON and stay on the client. Setting IsVisible
 * sends the new flag to the UI at once, keyed by Id.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace SDK.Client.RayMenu
{
    public class RayItem
    {
        /// <summary>
        /// Generated once per instance; the UI matches update messages to this item by this value.
        /// </summary>
        public string Id {get;} = GameAPI.RandomString();
        public string Text {get;}
        public string Emoji {get;}
        [JsonIgnore]
        public Func<GameAPI.RaycastHit, Task<bool>> Condition {get;}
        // Close the RayMenu when the item is clicked
        [JsonIgnore]
        public bool CloseMenuOnAction {get;}

        private bool isVisible = true;
        public bool IsVisible
        {
            get { return isVisible; }
            // Every assignment sends a message, even when the value does not change.
            set { isVisible = value; UpdateRender(); }
        }

        [JsonIgnore]
        public Action<GameAPI.RaycastHit> Action {get;}

        public RayItem(string text, string emoji, bool closeMenuOnAction, Action<GameAPI.RaycastHit> action, Func<GameAPI.RaycastHit, Task<bool>> condition)
        {
            Text = text;
            Emoji = emoji;
            CloseMenuOnAction = closeMenuOnAction;
            Action = action;
            Condition = condition;
        }

        /// <summary>
        /// The message carries the item Id and its visibility flag.
        /// </summary>
        private void UpdateRender() => GameAPI.SendNUI(new { type = "avg.internal", data = "raymenu.update_item_render", ui = "raymenu", id = Id, isVisible = isVisible });
    }
}
