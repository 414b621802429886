/*
 * Defines the name, visibility flag and parent container every menu item exposes.
 */
namespace SDK.Client.Menu
{
    public interface IMenuItem
    {
        string Name { get; }
        bool Visible { get; set; }
        MenuContainer ParentContainer { get; set; }
    }
}
