/*
 * Delegate type for SendingCommand, taking the sender and its event data.
 */
using System;

namespace Ralleria.Serial
{
    [Serializable]
    public delegate void SendingCommandHandler(object sender, SendingCommandEventArgs e);
}
