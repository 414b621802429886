/*
 * Marks a method with a command string and a permission level, which defaults to zero when not
 * given.
 */
using System;

namespace SDK.Client
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ClientCommandAttribute : Attribute
    {
        public string Command { get; }
        public int PermissionLevel { get; }
        public ClientCommandAttribute(string command, int permissionLevel = 0)
        {
            Command = command;
            PermissionLevel = permissionLevel;
        }
    }

}
