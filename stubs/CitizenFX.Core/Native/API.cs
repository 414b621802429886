// Stand-in for the game client's native calls: the one local player (index 0, server id 1), and
// the NUI calls, which are written to standard output.
using System;

namespace CitizenFX.Core.Native
{
    public static class API
    {
        public static int PlayerId()
        {
            return 0;
        }

        public static int GetPlayerServerId(int player)
        {
            return player == 0 ? 1 : 0;
        }

        public static void SendNuiMessage(string jsonString)
        {
            Console.WriteLine($"SendNuiMessage {jsonString}");
        }

        public static void SetNuiFocus(bool hasFocus, bool hasCursor)
        {
            Console.WriteLine($"SetNuiFocus {hasFocus} {hasCursor}");
        }
    }
}
