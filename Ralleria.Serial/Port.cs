/*
 * Port drives one serial line, wrapping each standard command between STX and ETX and splitting
 * incoming text at ETX into separate commands. The DataReceived handler adds text to receivedData
 * and queues each complete message in commandlist. It then enables a 1 ms timer whose Elapsed
 * callback empties the queue and raises ReceivedCommand for each entry. SerialPort objects live in
 * a static list shared by every Port, so two Ports given the same name use one SerialPort, and the
 * last Port disposed closes them all. A send with wait sets waitforreceive, which the timer
 * callback clears, while WaitForReceive polls for up to 1500 ms.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using System.IO.Ports;

namespace Ralleria.Serial
{
    public class Port : MarshalByRefObject, IPort
    {
        #region const
        /// <summary>
        /// CEND is the char form used by IndexOf when splitting input; SEND is the string form
        /// appended to frames and trimmed from received messages.
        /// </summary>
        private char CEND = (char)3;   //End of Text
        private string SSTART = ((char)2).ToString();   //Start of Text
        private string SEND = ((char)3).ToString();   //End of Text
        #endregion

        #region static
        /// <summary>
        /// Shared by all instances and matched by port name, so several Ports on one name share a
        /// single SerialPort and its open or closed state.
        /// </summary>
        static List<SerialPort> portList;
        /// <summary>
        /// Counts live instances; when Dispose brings it to zero, every SerialPort in portList is
        /// closed and disposed.
        /// </summary>
        static int instanceCount;
        #endregion

        SerialPort serialPort;
        /// <summary>
        /// Holds text after the last ETX, a partial message, until the next DataReceived completes
        /// it.
        /// </summary>
        string receivedData;
        System.Timers.Timer receiveTimer;
        /// <summary>
        /// Queue written on the DataReceived thread and emptied by the timer callback; both sides
        /// lock on the list itself.
        /// </summary>
        List<string> commandlist;
        /// <summary>
        /// Set true before a waiting write and cleared by receiveTimer_Elapsed; WaitForReceive
        /// stops polling once it turns false.
        /// </summary>
        bool waitforreceive;
        Guid id;

        #region Event
        public event ReceivedCommandHandler ReceivedCommand;
        public event SendingCommandHandler SendingCommand;
        #endregion

        #region Constructor

        public Port()
        {
            InitPort(string.Empty);

            instanceCount++;
        }

        public Port(string portName)
        {
            InitPort(portName);

            instanceCount++;
        }

        /// <summary>
        /// The constructor increments instanceCount only after this returns, so a throw here leaves
        /// the count unchanged.
        /// </summary>
        private void InitPort(string portName)
        {
            id = Guid.NewGuid();

            try
            {
                commandlist = new List<string>();
                receiveTimer = new System.Timers.Timer();
                receiveTimer.Elapsed += new ElapsedEventHandler(receiveTimer_Elapsed);
                // One millisecond keeps the gap small between queuing a command and delivering it
                // through the timer callback.
                receiveTimer.Interval = 1;
                receiveTimer.Enabled = false;

                serialPort = CreateSerialPort(portName);
                serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            }
            catch (Exception ex)
            {
                // Stops the finalizer from running Dispose on a half-built object, which would
                // decrement an instanceCount that was never incremented. Only the message is kept
                // in the rethrown Exception.
                GC.SuppressFinalize(this);
                throw new Exception(ex.Message);
            }

        }
        #endregion

        #region Serial & Timer

        /// <summary>
        /// An empty or null name means the first entry from GetPortNames, and no ports at all
        /// throws. Otherwise an existing SerialPort with the exact same name is reused.
        /// </summary>
        private SerialPort CreateSerialPort(string portName)
        {
            if (string.IsNullOrEmpty(portName)) // default port 
            {
                string[] ports = SerialPort.GetPortNames();
                if (ports != null && ports.Length > 0)
                {
                    portName = ports[0];
                }
            }

            if (string.IsNullOrEmpty(portName))
            {
                throw new Exception("No Serial Port !");
            }

            SerialPort port = null;
            if (portList != null)
            {
                foreach (SerialPort sp in portList)
                {
                    if (string.Equals(sp.PortName, portName))
                    {
                        port = sp;
                        break;
                    }
                }
            }

            if (port == null)
            {
                // New ports use 8 data bits, no parity, one stop bit, DTR and RTS on, and RTS plus
                // XOn/XOff handshake; the baud rate is left at SerialPort's default.
                port = new SerialPort(portName);
                port.DataBits = 8;
                port.Parity = Parity.None;
                port.StopBits = StopBits.One;
                port.DtrEnable = true;
                port.Handshake = Handshake.RequestToSendXOnXOff;
                port.RtsEnable = true;

                if (portList == null)
                {
                    portList = new List<SerialPort>();
                }
                portList.Add(port);
            }

            return port;
        }

        /// <summary>
        /// With no SynchronizingObject this runs on a thread-pool thread. Disabling the timer is
        /// the timeout signal that WaitForReceive checks through Enabled.
        /// </summary>
        private void timeoutTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            System.Timers.Timer timer = (System.Timers.Timer)sender;
            timer.Enabled = false;
        }

        private System.Timers.Timer CreateTimeOutTimer(double millisecond)
        {
            System.Timers.Timer timer;
            timer = new System.Timers.Timer();
            timer.Elapsed += new ElapsedEventHandler(timeoutTimer_Elapsed);
            timer.Interval = millisecond;
            timer.Enabled = true;
            return timer;
        }

        /// <summary>
        /// Takes the timer by ref so the caller's variable becomes null, which ends the
        /// WaitForReceive loop; a second call does nothing.
        /// </summary>
        private void DeleteTimeOutTimer(ref System.Timers.Timer timer)
        {
            if (timer != null)
            {
                timer.Enabled = false;
                timer.Elapsed -= new ElapsedEventHandler(timeoutTimer_Elapsed);
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Returns true when the 1500 ms timeout passes first and false when waitforreceive is
        /// cleared first, meaning a command arrived. It sleeps 10 ms per pass and pumps the message
        /// loop so UI-thread timer callbacks can still run.
        /// </summary>
        private bool WaitForReceive()
        {
            bool ret = false;

            System.Timers.Timer timer = CreateTimeOutTimer(1500);

            do
            {
                if (timer == null)
                    break;

                // A disabled timer means it timed out: deleting it nulls the variable, ending the
                // loop with ret true.
                if (!timer.Enabled)
                {
                    DeleteTimeOutTimer(ref timer);
                    ret = true;
                }

                Thread.Sleep(10);
                Application.DoEvents();
            }
            while (timer != null && this.waitforreceive);

            this.waitforreceive = false;
            DeleteTimeOutTimer(ref timer);

            return ret;
        }
        #endregion

        #region Receive
        /// <summary>
        /// Setting a form here makes receiveTimer, and so ReceivedCommand, run on that form's
        /// thread instead of a thread-pool thread.
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
        {
            get { return receiveTimer.SynchronizingObject; }
            set { receiveTimer.SynchronizingObject = value; }
        }

        /// <summary>
        /// Any queued command counts as the reply a waiting sender expects, so clearing
        /// waitforreceive here releases WaitForReceive.
        /// </summary>
        private void receiveTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            receiveTimer.Enabled = false;
            this.waitforreceive = false;

            if (commandlist != null)
            {
                lock (commandlist)
                {
                    if (commandlist.Count > 0)
                    {
                        do
                        {
                            OnReceivedCommand(commandlist[0]);
                            commandlist.RemoveAt(0); //最初の要素を削除
                        }
                        while (commandlist.Count > 0);
                    }
                }
            }
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort port = (SerialPort)sender;
            receivedData += port.ReadExisting();

            if (receivedData != null)
            {
                int start = 0;
                do
                {
                    int end = receivedData.IndexOf(CEND, start);    //end of messages
                    if (end == -1)
                        break;

                    // When ETX is the first character, len is 0, so nothing is queued and only
                    // that ETX is dropped. NUL characters are stripped from each message before
                    // the STX and ETX are trimmed.
                    int len = end - start;
                    if (len > 0) //start<end
                    {
                        string cmd = receivedData.Substring(start, len + 1);
                        cmd = cmd.Replace("\0", "");

                        if (cmd.StartsWith(SSTART))  //remove start of messages
                        {
                            cmd = cmd.Substring(1);
                        }

                        if (cmd.EndsWith(SEND))    //remove end of messages
                        {
                            cmd = cmd.Substring(0, cmd.Length - 1);
                        }

                        lock (commandlist)
                        {
                            commandlist.Add(cmd);
                        }
                    }
                    // Removes everything up to and including the ETX just handled; start stays 0,
                    // so each pass searches from the new front.
                    receivedData = receivedData.Substring(start + len + 1);
                    start = 0;
                }
                while (receivedData.Length != start);

            }

            // Delivery is handed to receiveTimer so ReceivedCommand is raised from its Elapsed
            // callback, not from the serial port's receive thread.
            if (commandlist.Count > 0)
            {
                receiveTimer.Enabled = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// A leading DC2 (18) makes the command Configuration, DC4 (20) makes it Extended, and
        /// anything else is Standard. Empty commands, such as a bare STX and ETX pair, raise
        /// nothing, and exceptions thrown by handlers are swallowed.
        /// </summary>
        private void OnReceivedCommand(string cmd)
        {
            try
            {
                if (!string.IsNullOrEmpty(cmd))
                {
                    EnumCommandType cmdtype;

                    if (cmd.StartsWith(((char)18).ToString())) //DC2, Configuration Mode
                    {
                        cmdtype = EnumCommandType.Configuration;
                    }
                    else
                        if (cmd.StartsWith(((char)20).ToString())) //DC4, Extended mode
                    {
                        cmdtype = EnumCommandType.Extended;
                    }
                    else
                    {
                        cmdtype = EnumCommandType.Standard;
                    }

                    ReceivedCommandEventArgs e = new ReceivedCommandEventArgs(cmd, cmdtype);
                    if (ReceivedCommand != null)
                    {
                        ReceivedCommand(this, e);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Raised before framing, so handlers see the caller's text without STX, header, checksum
        /// or ETX; handler exceptions are swallowed.
        /// </summary>
        private void OnSendingCommand(string cmd, EnumCommandType cmdtype)
        {
            try
            {
                if (!string.IsNullOrEmpty(cmd))
                {
                    if (SendingCommand != null)
                    {
                        SendingCommandEventArgs e = new SendingCommandEventArgs(cmd, cmdtype);
                        SendingCommand(this, e);
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region Write
        /// <summary>
        /// Write command to Serial Port.
        /// </summary>
        /// <param name="cmd">command string</param>
        /// <remarks>Do not wait for succeeded of sending command</remarks>
        public void SendCommand(string cmd)
        {
            SendCommand(cmd, false);
        }

        /// <summary>
        /// Write command to Serial Port.
        /// </summary>
        /// <param name="cmd">command string</param>
        /// <param name="wait">WAIT: true, NOT WAIT: false.</param>
        public void SendCommand(string cmd, bool wait)
        {
            // Null or empty text, or a closed port, sends nothing and raises no event, and write
            // failures are swallowed.
            if (!string.IsNullOrEmpty(cmd))
            {
                try
                {
                    if (this.serialPort != null && this.serialPort.IsOpen)
                    {
                        OnSendingCommand(cmd, EnumCommandType.Standard);

                        // The flag is set before writing so a fast reply that clears it is not
                        // overwritten afterwards, which would make the wait run the full 1500 ms.
                        if (wait)
                        {
                            this.waitforreceive = true;
                        }

                        this.serialPort.Write(SSTART + cmd + SEND);

                        if (wait)
                        {
                            WaitForReceive();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Write command to Serial Port.
        /// </summary>
        /// <param name="cmd">command string</param>
        /// <remarks>Do not wait for succeeded of sending command</remarks>
        public void SendExtendedCommand(string cmd)
        {
            SendExtendedCommand(cmd, false);
        }

        /// <summary>
        /// Write command to Serial Port.
        /// </summary>
        /// <param name="cmd">command string</param>
        /// <param name="wait">WAIT: true, NOT WAIT: false.</param>
        public void SendExtendedCommand(string cmd, bool wait)
        {
            if (!string.IsNullOrEmpty(cmd))
            {
                // The limit keeps the length within two hex digits, FF. The throw sits outside the
                // try, so it reaches the caller even when the port is closed.
                if (cmd.Length > 255)
                {
                    throw new Exception("Command more then 255 bytes !");
                }

                try
                {
                    if (this.serialPort != null && this.serialPort.IsOpen)
                    {
                        OnSendingCommand(cmd, EnumCommandType.Extended);

                        string length;
                        string sum;
                        string msg;

                        int len = cmd.Length;
                        length = len.ToString("X2");
                        msg = "20" + length + cmd;
                        sum = GetChecksum(msg);

                        string extendedcmd = "\u001420" + length + cmd + sum + SEND;

                        if (wait)
                        {
                            this.waitforreceive = true;
                        }

                        this.serialPort.Write(extendedcmd);

                        if (wait)
                        {
                            WaitForReceive();
                        }

                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Writes DC1 (17), "000" and ETX up to 5 times and returns true as soon as any command
        /// arrives within an attempt's 1500 ms. If none does, it returns false after about 7.5
        /// seconds.
        /// </summary>
        public bool SendInit()
        {
            bool ret = false;
            try
            {
                if (this.serialPort != null && this.serialPort.IsOpen)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        waitforreceive = true;
                        this.serialPort.Write("\u0011000" + SEND);
                        if (!WaitForReceive())
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        public void SendReset()
        {
            try
            {
                if (this.serialPort.IsOpen)
                {
                    this.serialPort.Write("");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Drops unread bytes and any partial message, but commands already in commandlist are
        /// still delivered.
        /// </summary>
        public void ClearBuffer()
        {
            try
            {
                serialPort.ReadExisting();
                receivedData = null;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// An open port is closed and reopened; because the SerialPort is shared, this also affects
        /// other Ports using the same name.
        /// </summary>
        public void Open()
        {
            if (this.serialPort.IsOpen)
            {
                this.serialPort.Close();
            }

            try
            {
                this.serialPort.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public bool IsOpen
        {
            get
            {
                return this.serialPort.IsOpen;
            }
        }

        /// <summary>
        /// Closes the shared SerialPort for every Port using this name.
        /// </summary>
        public void Close()
        {
            this.serialPort.Close();
        }

        #endregion

        #region utility
        /// <summary>
        /// Calculate Checksum.
        /// </summary>
        /// <param name="sentence"></param>
        /// <returns></returns>
        public static string GetChecksum(string sentence)
        {
            // Adds the character codes and keeps the low byte as two uppercase hex digits; "X2"
            // pads sums below 16, and an empty string gives "00".
            int tmp = 0;
            string strHex;

            for (int j = 0; j < sentence.Length; j++)
            {
                // Convert.ToByte throws OverflowException for characters above 255.
                tmp += Convert.ToByte(sentence[j]);
            }
            strHex = tmp.ToString("X2");

            return strHex.Substring(strHex.Length - 2);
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
        /// Unhooks this instance's receive handler and disposes its timer; after this, serialPort
        /// is null, so Open, Close and IsOpen throw.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!disposed)
            {
                this.serialPort.DataReceived -= new SerialDataReceivedEventHandler(serialPort_DataReceived);
                this.receiveTimer.Dispose();
                instanceCount--;
                // Only the last live instance closes and disposes every shared SerialPort, walking
                // the list backwards as it removes entries.
                if (instanceCount == 0)
                {
                    if (portList != null)
                    {
                        for (int i = portList.Count - 1; i > -1; i--)
                        {
                            SerialPort port = portList[i];
                            portList.RemoveAt(i);
                            if (port != null)
                            {
                                if (port.IsOpen) port.Close();
                                port.Dispose();
                                port = null;
                            }
                        }
                    }
                }
                this.serialPort = null;
                this.disposed = true;
            }
        }
        ~Port()
        {
            Dispose(false);
        }
        #endregion
    }
}
