/*
 * Maps command codes to text descriptions through one static dictionary. Init must run before the
 * other methods. Until then the dictionary is null, and both lookups throw NullReferenceException.
 * Init stores the caller's dictionary itself, so later changes to it show up here. An unknown code
 * gets the text "UNKNOWN COMMAND".
 */
using System.Collections.Generic;

namespace CyroDor.SrvCommands
{
    public static class CommandDescriptor
    {
        private static Dictionary<int, string> commands;

        public static void Init(Dictionary<int, string> cmdDescription)
        {
            commands = cmdDescription;
        }

        public static bool IsCommandExist(int cmdCode)
        {
            if (commands.ContainsKey(cmdCode)) return true;
            return false;
        }

        public static string GetDescription(int cmdCode)
        {
            if (commands.ContainsKey(cmdCode))
                return commands[cmdCode];
            return "UNKNOWN COMMAND";
        }
    }
}
