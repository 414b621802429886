/*
 * Declares an empty attribute class; it adds nothing to the Attribute base.
 */
using System;

namespace SDK.Shared.Attributes
{
    public class ClientCommandAliasAttribute : Attribute
    {
    }
}
