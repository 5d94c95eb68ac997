using System;

namespace Ralleria.Serial
{
    public interface IPort: IPortEvents, IDisposable
    {
        /// <summary>
        /// Open the port
        /// </summary>
        void Open();

        /// <summary>
        /// Close the port
        /// </summary>
        void Close();

        /// <summary>
        /// Check the port is open
        /// </summary>
        bool IsOpen { get; }

        /// <summary>
        /// Clear the internal buffer
        /// </summary>
        void ClearBuffer();

        /// <summary>
        /// try to initialize.
        /// </summary>
        /// <returns>true if succeeded initializing, false if it failed</returns>
        bool SendInit();

        /// <summary>
        /// Reset the system. Make settings become to user default. 
        /// <para>It doesn't return any response</para>
        /// </summary>
        void SendReset();

        /// <summary>
        /// Send a command to serial port. It doesn't wait for the response from the device.
        /// </summary>
        /// <param name="cmd">command you want to send</param>
        void SendCommand(string cmd);

        /// <summary>
        /// Send a command to serial port.
        /// </summary>
        /// <param name="cmd">command you want to send</param>
        /// <param name="wait">whether it should wait for the response from the device</param>
        void SendCommand(string cmd, bool wait);

        /// <summary>
        /// Send an extended command to serial port.
        /// </summary>
        /// <param name="cmd">command you want to send, the header, data length and checksum are added</param>
        /// <param name="wait">whether it should wait for the response from the device</param>
        void SendExtendedCommand(string cmd, bool wait);

        /// <summary>
        /// Send an extended command to serial port. It doesn't wait for the response from the device.
        /// </summary>
        /// <param name="cmd">command you want to send, the header, data length and checksum are added</param>
        void SendExtendedCommand(string cmd);
    }
}
