using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using CitizenFX.Core;
using Newtonsoft.Json.Linq;
using SDK.Client.Rpc;
using SDK.Shared.Extensions;
using SDK.Shared.Rpc;
using Xunit;

namespace SDK.Client.Tests
{
    [Collection("Console")]
    public class RpcTests
    {
        /// <summary>
        /// A fresh handler dictionary per test, so callbacks attached in one test never see
        /// another's replies.
        /// </summary>
        private readonly EventHandlerDictionary handlers = new EventHandlerDictionary();

        private RpcRequest Request() => new RpcRequest(new RpcHandler(handlers), new RpcTrigger(), new RpcSerializer()).Event("Shop.GetPrice");

        /// <summary>
        /// Target is left at 0 and each argument goes in as given, so JSON-looking strings arrive
        /// as text.
        /// </summary>
        private void Reply(params object[] args) => handlers.Invoke("Shop.GetPrice", new RpcMessage { Event = "Shop.GetPrice", Args = args.ToList() }.ToJson());

        [Fact]
        public void TypedReplyReachesTheActionOnce()
        {
            var got = new List<(string, int)>();
            string sent;
            using (var console = new ConsoleCapture())
            {
                Request().On<string, int>((name, price) => got.Add((name, price))).Emit("apple");
                sent = console.Lines.Single();
            }

            const string prefix = "TriggerServerEvent Shop.GetPrice ";
            Assert.StartsWith(prefix, sent);
            var payload = JObject.Parse(sent.Substring(prefix.Length));
            Assert.Equal("Shop.GetPrice", (string)payload["Event"]);
            Assert.Equal(new[] { "apple" }, payload["Args"].Values<string>());
            Assert.Equal(1, (int)payload["Target"]);

            Reply("\"apple\"", 5);
            Reply("\"pear\"", 7);

            // The second reply is ignored, so the callback handles one reply and then stops.
            Assert.Equal(new[] { ("apple", 5) }, got);
        }

        [Fact]
        public void ShortReplyThrowsAndDetachesTheCallback()
        {
            var got = new List<(string, int)>();
            using (new ConsoleCapture())
                Request().On<string, int>((name, price) => got.Add((name, price))).Emit("apple");

            var error = Assert.Throws<TargetInvocationException>(() => Reply("\"apple\""));
            Assert.IsType<ArgumentOutOfRangeException>(error.InnerException);
            Assert.Empty(got);

            // The callback was detached even though it failed, so a later complete reply reaches
            // nothing.
            Reply("\"apple\"", 5);
            Assert.Empty(got);
        }

        [Fact]
        public void UntypedOnGetsTheWholeReply()
        {
            RpcMessage got = null;
            using (new ConsoleCapture())
                Request().On(message => got = message).Emit();

            Reply("\"apple\"", 5);

            Assert.Equal("Shop.GetPrice", got.Event);
            // Args keep the raw values: the string keeps its quotes, and 5 comes back as a long
            // because Json.NET reads integers as Int64.
            Assert.Equal(new object[] { "\"apple\"", 5L }, got.Args);
        }
    }
}
