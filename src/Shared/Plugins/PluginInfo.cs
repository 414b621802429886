namespace SDK.Shared.Plugins
{
    /// <summary>
    /// A plugin's name and the url of its NUI page.
    /// </summary>
    public class PluginInfo
    {
        public string Name { get; set; }
        public string UI { get; set; }
    }
}
