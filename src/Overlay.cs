/*
 * Drives one plugin's NUI overlay. The focus methods toggle NUI input focus through the native
 * API, and the rest send event messages through GameAPI.SendNUI tagged with the plugin's name.
 * Load also passes the plugin's UI url, and each element method prefixes the given id with the
 * plugin name and a hyphen.
 */
using CitizenFX.Core.Native;
using SDK.Shared.Plugins;

namespace SDK.Client
{
    public class Overlay
    {
        Plugin plugin;
        PluginInfo pluginInfo;

        public Overlay(Plugin plugin, PluginInfo pluginInfo)
        {
            this.plugin = plugin;
            this.pluginInfo = pluginInfo;
        }

        /// <summary>
        /// Passing false for cursor gives input focus without showing the mouse cursor.
        /// </summary>
        public void Focus(bool cursor = true)
        {
            API.SetNuiFocus(true, cursor);
        }

        /// <summary>
        /// Clears both focus and cursor, whatever cursor value Focus was called with.
        /// </summary>
        public void Unfocus()
        {
            API.SetNuiFocus(false, false);
        }

        public void Load() => GameAPI.SendNUI(new { eventName = "avg.load", plugin = pluginInfo.Name, url = pluginInfo.UI });
        public void Show() => GameAPI.SendNUI(new { eventName = "avg.visible", plugin = pluginInfo.Name, visible = true });
        public void Hide() => GameAPI.SendNUI(new { eventName = "avg.visible", plugin = pluginInfo.Name, visible = false });
        /// <summary>
        /// For example, plugin name "map" and id "legend" target element "map-legend".
        /// </summary>
        public void ShowElement(string id) => GameAPI.SendNUI(new { eventName = "avg.element.show", id = $"{pluginInfo.Name}-{id}" });
        public void HideElement(string id) => GameAPI.SendNUI(new { eventName = "avg.element.hide", id = $"{pluginInfo.Name}-{id}" });

        public void FadeIn(int duration) => GameAPI.SendNUI(new { eventName = "avg.fadein", plugin = pluginInfo.Name, duration });
        public void FadeInElement(string id, int duration) => GameAPI.SendNUI(new { eventName = "avg.element.fadein", id = $"{pluginInfo.Name}-{id}", duration });
        public void FadeOut(int duration) => GameAPI.SendNUI(new { eventName = "avg.fadeout", plugin = pluginInfo.Name, duration });
        public void FadeOutElement(string id, int duration) => GameAPI.SendNUI(new { eventName = "avg.element.fadeout", id = $"{pluginInfo.Name}-{id}", duration });
    }
}
