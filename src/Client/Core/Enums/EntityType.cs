/*
 * Names four kinds of game entity: map, ped, vehicle and prop.
 */
using System;

namespace Client.Core.Enums
{
    [Flags]
    public enum EntityType
    {
        Map,
        Ped,
        Vehicle,
        Prop
    }
}
