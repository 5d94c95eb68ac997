/*
 * Serial links each RemotePort to one static Port shared by all of them, keeping one Serial per
 * RemotePort in serialList. The constructor creates the Port on first use and wires both
 * directions: RemotePort's internal delegates call Port, and Port's events call back into
 * RemotePort. RemotePortCreate and RemotePortDelete are synchronized static methods, so
 * registrations do not interleave. Deleting the last registration empties the list, but the static
 * Port is kept.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Timers;

namespace Ralleria.Serial
{
    internal class Serial : IDisposable
    {
        static Port port;
        static List<Serial> serialList;
        private RemotePort remotePort;
        private bool disposed;

        internal Serial(RemotePort rport)
        {
            if (port == null)
            {
                // Port() picks the first serial port the system lists and throws when there is
                // none; that exception reaches RemotePort's constructor.
                port = new Port();
            }

            remotePort = rport;
            // Each Serial attaches its own handlers, so every command Port receives or sends
            // reaches every registered RemotePort.
            port.ReceivedCommand += new ReceivedCommandHandler(port_ReceivedCommand);
            port.SendingCommand += new SendingCommandHandler(port_SendingCommand);

            remotePort.OpenEvent += new RemotePort.OpenHandler(remotePort_OpenEvent);
            remotePort.SendCommandEventA += new RemotePort.SendCommandHandlerA(remotePort_SendCommandEventA);
            remotePort.SendCommandEventB += new RemotePort.SendCommandHandlerB(remotePort_SendCommandEventB);
            remotePort.SendExtendedCommandEventA += new RemotePort.SendExtendedCommandHandlerA(remotePort_SendExtendedCommandEventA);
            remotePort.SendExtendedCommandEventB += new RemotePort.SendExtendedCommandHandlerB(remotePort_SendExtendedCommandEventB);
        }

        private void remotePort_SendExtendedCommandEventB(string cmd, bool wait)
        {
            port.SendExtendedCommand(cmd, wait);
        }

        private void remotePort_SendExtendedCommandEventA(string cmd)
        {
            port.SendExtendedCommand(cmd);
        }

        private void remotePort_SendCommandEventB(string cmd, bool wait)
        {
            port.SendCommand(cmd, wait);
        }

        private void remotePort_SendCommandEventA(string cmd)
        {
            port.SendCommand(cmd);
        }

        private void remotePort_OpenEvent()
        {
            port.Open();
        }

        private void port_SendingCommand(object sender, SendingCommandEventArgs e)
        {
            remotePort.OnSendingCommand(e);
        }
        private void port_ReceivedCommand(object sender, ReceivedCommandEventArgs e)
        {
            remotePort.OnReceivedCommand(e);
        }

        internal RemotePort RemotePort
        {
            get { return remotePort; }
        }

        #region Remoting

        /// <summary>
        /// On a static method, Synchronized takes a lock on the type, serializing creation against
        /// deletion.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void RemotePortCreate(RemotePort rport)
        {
            if (serialList == null)
            {
                serialList = new List<Serial>();
            }

            Serial serial = new Serial(rport);
            serialList.Add(serial);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void RemotePortDelete(RemotePort rport)
        {
            if (serialList != null)
            {
                // Walking backwards lets entries be removed without skipping any, and every entry
                // for rport is removed.
                for (int i = serialList.Count - 1; i > -1; i-- )
                {
                    Serial serial = serialList[i];
                    if (serial.remotePort == rport)
                    {
                        // Removing a new delegate works because delegates with the same target and
                        // method compare equal.
                        port.ReceivedCommand -= new ReceivedCommandHandler(serial.port_ReceivedCommand);
                        port.SendingCommand -= new SendingCommandHandler(serial.port_SendingCommand);
                        serialList.Remove(serial);
                    }
                }

                if (serialList.Count == 0)
                {
                    // Only the list is reset; the static Port stays open and keeps its
                    // subscriptions from any other sources.
                    serialList = null;
                }
            }
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only drops this entry from serialList; unhooking from Port is done by RemotePortDelete.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (serialList != null)
                {
                    serialList.Remove(this);
                }

                disposed = true;
            }
        }

        ~Serial()
        {
            Dispose(false);
        }
        #endregion
    }
}
