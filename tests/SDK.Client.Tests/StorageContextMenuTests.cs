/*
 * Checks StorageContextMenu's list handling and its entries' JSON. Entries keep insertion order,
 * lookup by event name returns the first match, and removal exposes the next match. Each entry's
 * JSON keeps its display fields and id but not its action.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SDK.Client.Storage;
using Xunit;

namespace SDK.Client.Tests
{
    public class StorageContextMenuTests
    {
        /// <summary>
        /// Name, Text and EventName all take the same string; the action does nothing.
        /// </summary>
        private static StorageContextItem Entry(string eventName) => new StorageContextItem { Name = eventName, Text = eventName, EventName = eventName, Action = (storage, item, hit) => { } };

        [Fact]
        public void KeepsEntriesInOrderAndFindsTheFirstForAnEvent()
        {
            var use = Entry("item.use");
            var drop = Entry("item.drop");
            var secondUse = Entry("item.use");
            var menu = new StorageContextMenu(use, drop);
            menu.AddContext(secondUse);

            Assert.Equal(new[] { use, drop, secondUse }, menu.Items);
            // Two entries share "item.use"; the earlier one is returned.
            Assert.Same(use, menu.GetContext("item.use"));

            menu.RemoveContext(use);

            Assert.Equal(new[] { drop, secondUse }, menu.Items);
            // Once the first match is removed, the later entry with the same event name is found.
            Assert.Same(secondUse, menu.GetContext("item.use"));
            Assert.Null(menu.GetContext("item.give"));
        }

        [Fact]
        public void EntryJsonLeavesOutItsActionAndEachEntryHasItsOwnId()
        {
            var entry = Entry("item.use");

            var json = JObject.Parse(JsonConvert.SerializeObject(entry));

            // Action is left out of the JSON, while Emoji is present even though it was never set.
            Assert.Equal(new[] { "Id", "Name", "Text", "Emoji", "EventName" }, json.Properties().Select(p => p.Name));
            Assert.False(string.IsNullOrEmpty(entry.Id));
            Assert.NotEqual(entry.Id, Entry("item.use").Id);
        }
    }
}
