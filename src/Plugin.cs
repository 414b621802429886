namespace SDK.Client
{
    /// <summary>
    /// The base class a plugin derives from.
    /// </summary>
    public abstract class Plugin : IPlugin
    {
        public abstract string Name { get; }

        public abstract void OnInitialized();

        public abstract void Dispose();
    }
}
