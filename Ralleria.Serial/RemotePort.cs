/*
 * RemotePort offers IPort as a MarshalByRefObject but only forwards calls through internal
 * delegates, never touching a serial port itself. Its constructor registers it with
 * Serial.RemotePortCreate. That builds a Serial which attaches to the Open, SendCommand and
 * SendExtendedCommand delegates and relays them to one shared Port. Port's events come back
 * through OnReceivedCommand and OnSendingCommand. Close, ClearBuffer and SendReset do nothing, and
 * Dispose unregisters the instance from Serial.
 */
using System;



namespace Ralleria.Serial
{
    [Serializable]
    public class RemotePort : MarshalByRefObject, IPort
    {
        internal delegate void OpenHandler();
        private OpenHandler openHandler;
        /// <summary>
        /// Through Serial this opens the shared Port, which first closes it if it is already open.
        /// </summary>
        public void Open()
        {
            if (openHandler != null)
            {
                openHandler();
            }
        }
        internal event OpenHandler OpenEvent
        {
            add { openHandler += value; }
            remove { openHandler -= value; }
        }


        public void Close()
        {
        }

        /// <summary>
        /// Reports false whatever the shared Port's state is.
        /// </summary>
        public bool IsOpen
        {
            get { return false; }
        }

        public void ClearBuffer()
        {
        }

        internal delegate void SendInitHandler();
        private SendInitHandler sendinitHandler;
        /// <summary>
        /// Returns false whatever the attached handler does.
        /// </summary>
        public bool SendInit()
        {
            if (sendinitHandler != null)
            {
                sendinitHandler();
            }
            return false;
        }
        internal event SendInitHandler SendInitEvent
        {
            add { sendinitHandler += value; }
            remove { sendinitHandler -= value; }
        }



        public void SendReset()
        {
        }

        internal delegate void SendCommandHandlerA(string cmd);
        private SendCommandHandlerA sendcommandHandlerA;
        /// <summary>
        /// Through Serial this reaches Port.SendCommand with no wait.
        /// </summary>
        public void SendCommand(string cmd)
        {
            if (sendcommandHandlerA != null)
            {
                sendcommandHandlerA(cmd);
            }
        }
        internal event SendCommandHandlerA SendCommandEventA
        {
            add { sendcommandHandlerA += value; }
            remove { sendcommandHandlerA -= value; }
        }

        internal delegate void SendCommandHandlerB(string cmd, bool wait);
        private SendCommandHandlerB sendcommandHandlerB;
        /// <summary>
        /// Through Serial, a true wait blocks in Port.WaitForReceive for up to 1500 ms.
        /// </summary>
        public void SendCommand(string cmd, bool wait)
        {
            if (sendcommandHandlerB != null)
            {
                sendcommandHandlerB(cmd, wait);
            }
        }
        internal event SendCommandHandlerB SendCommandEventB
        {
            add { sendcommandHandlerB += value; }
            remove { sendcommandHandlerB -= value; }
        }

        internal delegate void SendExtendedCommandHandlerB(string cmd, bool wait);
        private SendExtendedCommandHandlerB sendextendedcommandHandlerB;
        /// <summary>
        /// Port's exception for commands over 255 characters comes back through this delegate call
        /// to the caller.
        /// </summary>
        public void SendExtendedCommand(string cmd, bool wait)
        {
            if (sendextendedcommandHandlerB != null)
            {
                sendextendedcommandHandlerB(cmd, wait);
            }
        }
        internal event SendExtendedCommandHandlerB SendExtendedCommandEventB
        {
            add { sendextendedcommandHandlerB += value; }
            remove { sendextendedcommandHandlerB -= value; }
        }


        internal delegate void SendExtendedCommandHandlerA(string cmd);
        private SendExtendedCommandHandlerA sendextendedcommandHandlerA;
        public void SendExtendedCommand(string cmd)
        {
            if (sendextendedcommandHandlerA != null)
            {
                sendextendedcommandHandlerA(cmd);
            }
        }
        internal event SendExtendedCommandHandlerA SendExtendedCommandEventA
        {
            add { sendextendedcommandHandlerA += value; }
            remove { sendextendedcommandHandlerA -= value; }
        }



        private ReceivedCommandHandler receivedCommandEvent;
        /// <summary>
        /// The private backing field lets OnReceivedCommand call each subscriber separately.
        /// </summary>
        public event ReceivedCommandHandler ReceivedCommand
        {
            add { receivedCommandEvent += value; }
            remove { receivedCommandEvent -= value; }
        }
        /// <summary>
        /// Calls each subscriber on its own and swallows its exceptions, so one failing handler
        /// does not stop the rest. All handlers share one args object, so a handler that changes
        /// Command changes what later handlers see.
        /// </summary>
        internal void OnReceivedCommand(ReceivedCommandEventArgs args)
        {
            if (receivedCommandEvent != null)
            {
                foreach (ReceivedCommandHandler handler in receivedCommandEvent.GetInvocationList())
                {
                    try
                    {
                        handler(this, args);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private SendingCommandHandler sendingCommandEvent;
        public event SendingCommandHandler SendingCommand
        {
            add { sendingCommandEvent += value; }
            remove { sendingCommandEvent -= value; }
        }
        /// <summary>
        /// Works like OnReceivedCommand: each handler gets the same args, and its exceptions are
        /// swallowed.
        /// </summary>
        internal void OnSendingCommand(SendingCommandEventArgs args)
        {
            if (sendingCommandEvent != null)
            {
                foreach (SendingCommandHandler handler in sendingCommandEvent.GetInvocationList())
                {
                    try
                    {
                        handler(this, args);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        #region Constructor
        /// <summary>
        /// Registration builds the shared Port on first use, so with no serial port on the machine
        /// this constructor throws.
        /// </summary>
        public RemotePort()
        {
            Serial.RemotePortCreate(this);
        }
        #endregion

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private bool disposed;
        /// <summary>
        /// Runs once, from Dispose or the finalizer, and removes this instance's Serial from the
        /// shared list.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                Serial.RemotePortDelete(this);

                disposed = true;
            }
        }

        ~RemotePort()
        {
            Dispose(false);
        }
        #endregion
    }

}
