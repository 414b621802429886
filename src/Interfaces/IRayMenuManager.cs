/*
 * Declares a menu of named groups holding RayItem entries, with group and item creation, removal
 * and lookup, a history of group names, open and close state, a target range, and a handler taking
 * a raycast hit and a state.
 */
using CitizenFX.Core;
using SDK.Client.RayMenu;
using System.Collections.Generic;

namespace SDK.Client.Interfaces
{
    public interface IRayMenuManager
    {
        bool CanCloseMenu { get; }

        bool IsOpen { get; }

        float TargetRange { get; }

        void OpenMenu(string groupName);

        void CloseMenu();

        void ClearHistory();

        bool Exist(string groupName);

        void AddGroupToHistory(string groupName);

        void RemoveGroupInHistory(string groupName);

        void DefaultCrossairCondition(GameAPI.RaycastHit ray, bool state);

        void CreateGroup(string groupName);

        void RemoveGroup(string groupName);

        bool GroupExist(string groupName);

        List<RayItem> GetGroupItems(string groupName);

        /// <summary>
        /// Items inside a group are found by a string item id.
        /// </summary>
        RayItem GetItemInGroup(string groupName, string itemId);

        void AddItemInGroup(string groupName, RayItem item);

        void RemoveItemInGroup(string groupName, RayItem item);
    }
}
