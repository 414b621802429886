using System.Collections.Generic;
using System.Linq;

namespace SDK.Client.Helpers
{
    public static class ConversionHelpers
    {
        /// <summary>
        /// Convert Dictionary string, object to Dictionary string,uint.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Dictionary<string, uint> ConvertToUintDictionary(Dictionary<string, object> data)
        {
            Dictionary<string, uint> temp = new Dictionary<string, uint>();
            data.ToList().ForEach(x => temp.Add(x.Key, System.Convert.ToUInt32(x.Value)));
            return temp;
        }
    }
}
