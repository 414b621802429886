using Newtonsoft.Json;

namespace SDK.Shared.Extensions
{
    public static class ObjectExtentions
    {
        /// <summary>
        /// Serialize any object to its JSON text.
        /// </summary>
        public static string ToJson(this object source)
        {
            return JsonConvert.SerializeObject(source);
        }
    }
}
