/*
 * Declares lookups of client commands by name, a listing of each command paired with its alias
 * attribute, and a count.
 */
using System;
using System.Collections.Generic;
using SDK.Shared.Attributes;

namespace SDK.Client.Interfaces
{
    public interface ICommandManager
    {
        IEnumerable<Tuple<ClientCommandAttribute, ClientCommandAliasAttribute>> GetCommands();
        ClientCommandAttribute GetCommand(string command);
        ClientCommandAliasAttribute GetCommandAlias(string command);
        int Count();
    }
}
