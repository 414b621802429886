using System;
using System.IO;
using System.Linq;
using CitizenFX.Core;
using Client.Core.Enums;
using Newtonsoft.Json;
using SDK.Client;
using SDK.Client.Menu;
using SDK.Client.Rpc;
using SDK.Client.Utils;
using SDK.Shared.Extensions;
using SDK.Shared.Plugins;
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

// The player types the plugin's command.
plugin.OpenShop();
plugin.Dispose();

/// <summary>A plugin written against the SDK.</summary>
class ShopPlugin : Plugin
{
    private readonly EventHandlerDictionary eventHandlers;

    public ShopPlugin(EventHandlerDictionary eventHandlers) => this.eventHandlers = eventHandlers;

    public override string Name => "Shop";

    [NetworkGetSync("shop.isOpen")]
    public bool IsOpen { get; set; }

    [ClientCommand("shop", 1)]
    public void OpenShop()
    {
        IsOpen = true;
        Console.WriteLine($"{Name}: open ({Timecycles.val_saloon_int}, {EntityType.Prop}, {PedAttribute.PA_HEALTH}, {AttributeCore.ATTRIBUTE_CORE_HEALTH}, {CharacterFacePart.HeadWidth})");
    }

    public override void OnInitialized()
    {
        var overlay = new Overlay(this, new PluginInfo { Name = Name, UI = "nui://shop/index.html" });
        overlay.Load();
        overlay.Show();
        overlay.FadeIn(500);
        overlay.ShowElement("basket");
        overlay.Focus();

        var quantity = new MenuTextboxItem("Quantity", 1, "How many?", "[0-9]+", 1, 3, value => { });
        quantity.Text = "Apples";

        new RpcRequest(new RpcHandler(eventHandlers), new RpcTrigger(), new RpcSerializer())
            .Event("Shop.GetPrice")
            .On<string, int>((item, price) => Console.WriteLine($"{Name}: {item} costs {price}"))
            .Emit("apple");
    }

    public override void Dispose()
    {
    }
}
