/*
 * Tags a property or field, once per member, with a name exposed through the IGetSyncAttribute
 * interface.
 */
using System;
using SDK.Shared;

namespace SDK.Client
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class NetworkGetSyncAttribute : Attribute, IGetSyncAttribute
    {
        public string Name { get; set; }

        public NetworkGetSyncAttribute(string name)
        {
            Name = name;
        }
    }
}
