/*
 * Combines the IPortEvents events with handler methods matching both event signatures.
 */
namespace Ralleria.Serial
{
    public interface IPortItem : IPortEvents
    {
        void OnSendingCommand(object sender, SendingCommandEventArgs e);
        void OnReceivedCommand(object sender, ReceivedCommandEventArgs e);
    }

}
