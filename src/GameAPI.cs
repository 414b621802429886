using System;
using CitizenFX.Core.Native;
using SDK.Shared.Extensions;

namespace SDK.Client
{
    public static class GameAPI
    {
        /// <summary>
        /// A new random string of letters and digits on each call, used as the name or id of an item.
        /// </summary>
        public static string RandomString() => Guid.NewGuid().ToString("N");

        /// <summary>
        /// Sends the object, serialized as JSON, to the NUI page.
        /// </summary>
        public static void SendNUI(object data) => API.SendNuiMessage(data.ToJson());

        /// <summary>
        /// What a ray cast from the camera hit.
        /// </summary>
        public class RaycastHit
        {
        }
    }
}
