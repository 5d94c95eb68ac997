/*
 * Carries a received command and the kind Port assigned to it. Only this assembly can construct
 * it, but handlers can overwrite both values through the public setters.
 */
using System;

namespace Ralleria.Serial
{
    [Serializable]
    public class ReceivedCommandEventArgs : EventArgs
    {
        string command;
        EnumCommandType commandtype;

        internal ReceivedCommandEventArgs(string cmd, EnumCommandType cmdtype)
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
