namespace Ralleria.Serial
{
    public interface IPortEvents
    {
        /// <summary>
        /// When a command is received from the device, this event will be raised.
        /// </summary>
        event ReceivedCommandHandler ReceivedCommand;

        /// <summary>
        /// When sending a command, this event will be raised.
        /// </summary>
        event SendingCommandHandler SendingCommand;
    }
}
