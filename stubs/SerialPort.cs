// Stand-in for System.IO.Ports.SerialPort, compiled into Ralleria.Serial when not building on
// Windows (it then takes the place of System.dll's, with warning CS0436): Mono's SerialPort can't
// open a pseudo-terminal and never raises DataReceived. This one opens the device path through
// libc, and a reader thread raises DataReceived whenever bytes arrive. Only the members that
// Port.cs calls are here; the line settings are kept but not applied to the device.
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.IO.Ports
{
    internal class SerialPort : IDisposable
    {
        private const int O_RDWR = 2;
        private const int O_NOCTTY = 0x100;
        private const short POLLIN = 1;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int Fd;
            public short Events;
            public short Revents;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)]
        private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint count, int timeout);

        private int fd = -1;
        private Thread reader;
        private readonly StringBuilder received = new StringBuilder();

        public event SerialDataReceivedEventHandler DataReceived;

        public SerialPort(string portName)
        {
            PortName = portName;
        }

        public string PortName { get; set; }
        public int DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public Handshake Handshake { get; set; }
        public bool DtrEnable { get; set; }
        public bool RtsEnable { get; set; }

        public bool IsOpen
        {
            get { return fd >= 0; }
        }

        public static string[] GetPortNames()
        {
            string[] names = Directory.GetFiles("/dev", "tty*");
            Array.Sort(names);
            return Array.FindAll(names, name => name.StartsWith("/dev/ttyS") || name.StartsWith("/dev/ttyUSB") || name.StartsWith("/dev/ttyACM"));
        }

        public void Open()
        {
            if (IsOpen)
                throw new InvalidOperationException("The port is already open.");
            int handle = open(PortName, O_RDWR | O_NOCTTY);
            if (handle < 0)
                throw new IOException("Cannot open " + PortName + " (errno " + Marshal.GetLastWin32Error() + ")");
            fd = handle;
            reader = new Thread(ReadLoop);
            reader.IsBackground = true;
            reader.Start(handle);
        }

        public void Close()
        {
            int handle = fd;
            if (handle < 0)
                return;
            fd = -1;
            if (reader != Thread.CurrentThread)
                reader.Join(1000);
            close(handle);
        }

        public void Dispose()
        {
            Close();
        }

        public void Write(string text)
        {
            if (!IsOpen)
                throw new InvalidOperationException("The port is closed.");
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            int done = 0;
            while (done < bytes.Length)
            {
                byte[] rest = new byte[bytes.Length - done];
                Array.Copy(bytes, done, rest, 0, rest.Length);
                int n = (int)write(fd, rest, (IntPtr)rest.Length);
                if (n < 0)
                    throw new IOException("Write to " + PortName + " failed (errno " + Marshal.GetLastWin32Error() + ")");
                done += n;
            }
        }

        public string ReadExisting()
        {
            lock (received)
            {
                string text = received.ToString();
                received.Length = 0;
                return text;
            }
        }

        private void ReadLoop(object state)
        {
            int handle = (int)state;
            PollFd[] fds = { new PollFd { Fd = handle, Events = POLLIN } };
            byte[] buffer = new byte[4096];
            while (fd == handle)
            {
                if (poll(fds, 1, 100) <= 0)
                    continue;
                int n = (fds[0].Revents & POLLIN) != 0 ? (int)read(handle, buffer, (IntPtr)buffer.Length) : 0;
                if (n <= 0)
                {
                    Thread.Sleep(100); // the other end is gone for now
                    continue;
                }
                lock (received)
                {
                    received.Append(Encoding.ASCII.GetString(buffer, 0, n));
                }
                SerialDataReceivedEventHandler handler = DataReceived;
                if (handler != null)
                    handler(this, null);
            }
        }
    }
}
