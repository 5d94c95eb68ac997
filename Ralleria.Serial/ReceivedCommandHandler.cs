/*
 * Delegate type for ReceivedCommand, taking the sender and its event data.
 */
using System;

namespace Ralleria.Serial
{
    [Serializable]
    public delegate void ReceivedCommandHandler(object sender, ReceivedCommandEventArgs e);
}
