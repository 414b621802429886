/*
 * Checks the NUI messages a MenuTextboxItem sends: each change carries the item's whole render
 * state, and construction sends a fixed series of renders. The tests read the SendNuiMessage lines
 * through ConsoleCapture, so they run in the Console collection one at a time.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using SDK.Client.Menu;
using Xunit;

namespace SDK.Client.Tests
{
    [Collection("Console")]
    public class MenuTextboxItemTests
    {
        [Fact]
        public void EveryChangeSendsTheWholeRenderState()
        {
            using (var console = new ConsoleCapture())
            {
                var item = new MenuTextboxItem("Name", "John", "Your name", "[a-z]+", 2, 20, value => { });
                item.Text = "First name";

                // The last message after changing only Text still carries every field, including
                // the unchanged value, placeholder, pattern and lengths.
                var render = JObject.Parse(console.NuiMessages.Last());
                Assert.Equal(JObject.FromObject(new
                {
                    type = "avg.internal", action = "menu.update_item_render", itemType = "menu_textbox", container = "menu",
                    name = item.Name, text = "First name", value = "John", placeholder = "Your name", pattern = "[a-z]+",
                    minLength = 2, maxLength = 20, visible = true,
                }), render, JToken.EqualityComparer);
            }
        }

        [Fact]
        public void RendersDuringConstructionReportTheItemHiddenUntilVisibleIsSetLast()
        {
            using (var console = new ConsoleCapture())
            {
                var item = new MenuTextboxItem("Name", "John", "Your name", "[a-z]+", 2, 20, value => { });

                var renders = console.NuiMessages.Select(JObject.Parse).ToArray();
                // Seven renders arrive during construction alone, all for the same item name.
                Assert.Equal(7, renders.Length);
                Assert.All(renders, r => Assert.Equal(item.Name, (string)r["name"]));
                // Only the seventh render reports visible true, so every earlier render describes
                // the item as hidden.
                Assert.Equal(new[] { false, false, false, false, false, false, true }, renders.Select(r => (bool)r["visible"]));
            }
        }
    }
}
