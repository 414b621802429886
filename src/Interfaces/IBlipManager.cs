using CitizenFX.Core;

namespace SDK.Client.Interfaces
{
    /// <summary>
    ///     Provides methods for working with the Blip system.
    /// </summary>
    public interface IBlipManager
    {
        /// <summary>
        ///     Create a blip.
        /// </summary>
        /// <param name="sprite">Gets the blip icon identifier.</param>
        /// <param name="text">Gets the blip title.</param>
        /// <param name="scale">Gets the blip size.</param>
        /// <param name="position">Gets the blip position.</param>
        /// <returns>The blip handle as an Integer.</returns>
        int Create(int sprite, string text, float scale, Vector3 position);

        /// <summary>
        ///     Delete a blip.
        /// </summary>
        /// <param name="handle">The handle of physical blip.</param>
        void Delete(int handle);

        /// <summary>
        ///     Get a physical blip by the handle.
        /// </summary>
        /// <param name="handle">The blip handle.</param>
        /// <returns>The physical blip as an Integer or null if blip don't exist.</returns>
        int Get(int handle);

        /// <summary>
        ///     Check if blip exist.
        /// </summary>
        /// <param name="handle">The blip handle.</param>
        /// <returns>True if the blip exist or False.</returns>
        bool Exist(int handle);
    }
}
