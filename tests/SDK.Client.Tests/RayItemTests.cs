/*
 * Checks RayItem: setting IsVisible sends a raymenu render message, serialization keeps only the
 * display fields, and each item gets its own id. Item() builds an item with no-op callbacks so the
 * tests only look at messages and JSON.
 */
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SDK.Client.RayMenu;
using Xunit;

namespace SDK.Client.Tests
{
    [Collection("Console")]
    public class RayItemTests
    {
        /// <summary>
        /// Both callbacks do nothing; the second always reports true.
        /// </summary>
        private static RayItem Item() => new RayItem("Open", "🚪", true, hit => { }, hit => Task.FromResult(true));

        [Fact]
        public void SettingIsVisibleSendsTheRaymenuRender()
        {
            var item = Item();
            using (var console = new ConsoleCapture())
            {
                item.IsVisible = false;

                // The whole message is compared as exact text, so property order and names must
                // match the item's current Id.
                Assert.Equal($"{{\"type\":\"avg.internal\",\"data\":\"raymenu.update_item_render\",\"ui\":\"raymenu\",\"id\":\"{item.Id}\",\"isVisible\":false}}", console.NuiMessages.Single());
            }
        }

        [Fact]
        public void OnlyDisplayFieldsAreSerializedAndEachItemHasItsOwnId()
        {
            var item = Item();

            var json = JObject.Parse(JsonConvert.SerializeObject(item));

            // Only the four display properties are serialized; the two callbacks do not appear in
            // the JSON.
            Assert.Equal(new[] { "Id", "Text", "Emoji", "IsVisible" }, json.Properties().Select(p => p.Name));
            Assert.Equal(item.Id, (string)json["Id"]);
            // A second item gets a different Id.
            Assert.NotEqual(item.Id, Item().Id);
        }
    }
}
