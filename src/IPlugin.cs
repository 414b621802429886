using System;

namespace SDK.Client
{
    /// <summary>
    /// Implementers get OnInitialized after the managers load and must release their resources in
    /// Dispose.
    /// </summary>
    public interface IPlugin : IDisposable
    {
        /// <summary>
        /// Set the plugin name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// When all manager and controller are loaded.
        /// </summary>
        void OnInitialized();
    }
}
