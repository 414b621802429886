using System;
using SDK.Client;

// Plays the host for one plugin: creates it and tells it that the managers are loaded.
var plugin = new ShopPlugin();
plugin.OnInitialized();
plugin.Dispose();

/// <summary>A plugin written against the SDK.</summary>
class ShopPlugin : Plugin
{
    public override string Name => "Shop";

    public override void OnInitialized()
    {
        Console.WriteLine($"{Name} initialized");
    }

    public override void Dispose()
    {
    }
}
