/*
 * Event data for a menu change, holding the menu that was left and the menu now current.
 */
using SDK.Client.Menu;
using System;

namespace SDK.Client.Events
{
    /// <summary>
    /// Déclenché lors du changement d'un menu.
    /// </summary>
    public class MenuChangeEventArgs : EventArgs
    {
        public MenuContainer OldMenu { get; }
        public MenuContainer CurrentMenu { get; }
        /// <summary>
        /// Neither argument is checked, so a null OldMenu or CurrentMenu is stored as is.
        /// </summary>
        public MenuChangeEventArgs(MenuContainer oldMenu, MenuContainer currentMenu)
        {
            this.OldMenu = oldMenu;
            this.CurrentMenu = currentMenu;
        }
    }
}
