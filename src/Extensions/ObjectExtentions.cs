using CitizenFX.Core;
using Newtonsoft.Json;
using System;

namespace SDK.Client.Extensions
{
    public static class ObjectExtentions
    {
        /// <summary>
        /// Convert any object to T by deserializing its JSON text.
        /// </summary>
        public static T Convert<T>(this object source)
        {
            return JsonConvert.DeserializeObject<T>(source.ToString());
        }
    }
}
