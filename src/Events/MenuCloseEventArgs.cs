using SDK.Client.Menu;
using System;

namespace SDK.Client.Events
{
    /// <summary>
    /// Déclenché lors de la fermeture d'un menu.
    /// </summary>
    public class MenuCloseEventArgs : EventArgs
    {
        public MenuContainer CurrentMenu { get; }
        /// <summary>
        /// Holds the menu that was open when the close happened.
        /// </summary>
        public MenuCloseEventArgs(MenuContainer currentMenu)
        {
            this.CurrentMenu = currentMenu;
        }
    }
}
