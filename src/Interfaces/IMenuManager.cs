using CitizenFX.Core;
using SDK.Client.Events;
using SDK.Client.Menu;
using System;
using System.Threading.Tasks;

namespace SDK.Client.Interfaces
{
    /// <summary>
    /// Menu contract. The menus form a history. OldMenu and CurrentMenu feed MenuChanged, and
    /// closing raises MenuClosed.
    /// </summary>
    public interface IMenuManager
    {
        event EventHandler<MenuChangeEventArgs> MenuChanged;
        event EventHandler<MenuCloseEventArgs> MenuClosed;

        /// <summary>
        /// Return current main menu.
        /// </summary>
        MenuContainer MainMenu { get; }

        /// <summary>
        /// Return latest menu.
        /// </summary>
        MenuContainer OldMenu { get; }

        /// <summary>
        /// Return current opened menu.
        /// </summary>
        MenuContainer CurrentMenu { get; }

        /// <summary>
        /// Return current opened tab menu.
        /// </summary>
        MenuTabContainer CurrentTabMenu { get; }

        /// <summary>
        /// Return true if player can close the menu or false.
        /// </summary>
        bool CanCloseMenu { get; set; }

        /// <summary>
        /// Return true if player is in a menu.
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// This re-renders the given container and tab together.
        /// </summary>
        void UpdateRender(MenuContainer menuContainer, MenuTabContainer menuTabContainer);

        /// <summary>
        /// Open specific menu.
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        Task OpenMenu(MenuContainer menu);

        /// <summary>
        /// Close the current menu and the ui.
        /// </summary>
        void CloseMenu();

        /// <summary>
        /// Reset all menu in history, this action close the current menu.
        /// </summary>
        void ClearHistory();

        /// <summary>
        /// Return true if the menu exist in the history or false.
        /// </summary>
        /// <param name="menuContainer"></param>
        /// <returns></returns>
        bool Exist(MenuContainer menuContainer);

        /// <summary>
        /// Add specific menu in history.
        /// </summary>
        /// <param name="menuContainer"></param>
        void AddMenuToHistory(MenuContainer menuContainer);

        /// <summary>
        /// Remove the specific menu in history.
        /// </summary>
        /// <param name="menuContainer"></param>
        void RemoveMenuInHistory(MenuContainer menuContainer);

        /// <summary>
        /// Change the current opened menu.
        /// </summary>
        /// <param name="menuTabContainer"></param>
        void SetTabMenu(MenuTabContainer menuTabContainer);
    }
}
