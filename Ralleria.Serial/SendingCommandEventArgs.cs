/*
 * Carries a command's text, before framing, and whether Port sends it as Standard or Extended. It
 * is constructed only inside this assembly and has writable properties.
 */
using System;

namespace Ralleria.Serial
{
    [Serializable]
    public class SendingCommandEventArgs : EventArgs
    {
        string command;
        EnumCommandType commandtype;

        internal SendingCommandEventArgs(string cmd, EnumCommandType cmdtype)
        {
            command = cmd;
            commandtype = cmdtype;
        }

        public string Command
        {
            get { return command; }
            set { command = value; }
        }

        public EnumCommandType CommandType
        {
            get { return commandtype; }
            set { commandtype = value; }
        }
    }
}
