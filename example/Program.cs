using System;
using System.IO;
using System.Linq;
using CitizenFX.Core;
using Newtonsoft.Json;
using SDK.Client;
using SDK.Client.Rpc;
using SDK.Shared.Extensions;
using SDK.Shared.Rpc;

// Plays the host for one plugin: creates it and tells it that the managers are loaded. What the
// plugin sends out of the game client is written to standard output by the stand-in.
var eventHandlers = new EventHandlerDictionary();
var plugin = new ShopPlugin(eventHandlers);
var client = Console.Out;
var sent = new StringWriter();
Console.SetOut(sent);
plugin.OnInitialized();
Console.SetOut(client);
Console.Write(sent);

// Plays the server: reads the request that was sent and answers it with the client event of the
// same name, each value as JSON text.
var line = sent.ToString().Split(Environment.NewLine).First(l => l.StartsWith("TriggerServerEvent "));
var request = JsonConvert.DeserializeObject<RpcMessage>(line.Split(' ', 3)[2]);
var reply = new RpcMessage { Event = request.Event, Args = [request.Args[0].ToJson(), 5], Target = request.Target };
eventHandlers.Invoke(request.Event, reply.ToJson());

plugin.Dispose();

/// <summary>A plugin written against the SDK.</summary>
class ShopPlugin : Plugin
{
    private readonly EventHandlerDictionary eventHandlers;

    public ShopPlugin(EventHandlerDictionary eventHandlers) => this.eventHandlers = eventHandlers;

    public override string Name => "Shop";

    public override void OnInitialized()
    {
        new RpcRequest(new RpcHandler(eventHandlers), new RpcTrigger(), new RpcSerializer())
            .Event("Shop.GetPrice")
            .On<string, int>((item, price) => Console.WriteLine($"{Name}: {item} costs {price}"))
            .Emit("apple");
    }

    public override void Dispose()
    {
    }
}
