using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Ralleria.Serial;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralleria.Tests
{
    /// <summary>
    /// A serial line made by socat: the program opens Path, the test plays the receiver on the
    /// far end.
    /// </summary>
    public sealed class Line : IDisposable
    {
        private static int count;
        private readonly Process socat;
        private readonly FileStream far;
        private readonly StringBuilder received = new StringBuilder();
        private readonly Dictionary<string, string> replies = new Dictionary<string, string>();
        private readonly Dictionary<string, int> answered = new Dictionary<string, int>();

        public readonly string Path;

        public Line()
        {
            // The process id plus a counter keeps paths apart between test processes and between
            // lines in one process.
            Path = "/tmp/ralleria-test-" + Process.GetCurrentProcess().Id + "-" + Interlocked.Increment(ref count);
            // Two linked pseudo-terminals, raw with echo off, so bytes pass unchanged and nothing
            // written comes back to its writer.
            ProcessStartInfo start = new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Path + " pty,raw,echo=0,link=" + Path + ".far");
            start.UseShellExecute = false;
            socat = Process.Start(start);
            // socat creates the links some time after it starts, so the test waits for them to
            // appear.
            Assert.True(Until(() => File.Exists(Path) && File.Exists(Path + ".far")), "socat made no line");
            // A buffer size of 1 keeps the FileStream from holding bytes back.
            far = new FileStream(Path + ".far", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
        }

        /// <summary>Everything the program has sent so far.</summary>
        public string Received
        {
            get { lock (received) return received.ToString(); }
        }

        public Port OpenPort()
        {
            Port port = new Port(Path);
            port.Open();
            return port;
        }

        /// <summary>Answers each later arrival of frame (STX/ETX included) with answer.</summary>
        public void Reply(string frame, string answer)
        {
            lock (received)
            {
                replies[frame] = answer;
                // The tally starts at the arrivals already seen, so only frames arriving after
                // this call are answered.
                answered[frame] = Count(received.ToString(), frame);
            }
        }

        public void Send(string frame)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(frame);
            far.Write(bytes, 0, bytes.Length);
            far.Flush();
        }

        public void Expect(string frames)
        {
            // Until gives false on timeout, and the assertion then fails showing what did arrive.
            Until(() => Received.Contains(frames));
            Assert.Contains(frames, Received);
        }

        public void Clear()
        {
            lock (received)
            {
                received.Length = 0;
                foreach (string frame in new List<string>(answered.Keys))
                    answered[frame] = 0;
            }
        }

        /// <summary>Waits for condition, handling window messages meanwhile.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 4000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static string Report(string command)
        {
            return "\x02" + command + "\x03";
        }

        public static string Extended(string command)
        {
            // The head is 20 followed by the command length in two hex digits: 004101 has 6
            // characters, giving 2006. The checksum covers head and command.
            string head = "20" + command.Length.ToString("X2");
            return "\x14" + head + command + Port.GetChecksum(head + command) + "\x03";
        }

        /// <summary>
        /// A configuration report: main and zone 2 on, input TUNER, -20 dB, DSP code 44 with the
        /// Neo:6 Cinema decoder, tuner preset B3, pure direct on, NET/USB source Net Radio.
        /// </summary>
        public static string ConfigurationReport(bool goodChecksum = true)
        {
            // There are 176 data characters, all 0 except the fields put below; the length goes
            // into the frame as B0.
            char[] data = new string('0', 176).ToCharArray();
            Put(data, 8, "4");
            Put(data, 9, "02");
            Put(data, 15, "9F");
            Put(data, 19, "2C");
            Put(data, 119, "4");
            Put(data, 25, "12");
            Put(data, 107, "1");
            Put(data, 166, "1");
            string config = "R0178C" + data.Length.ToString("X2") + new string(data);
            return "\x12" + config + (goodChecksum ? Port.GetChecksum(config) : "00") + "\x03";
        }

        private static void Put(char[] data, int index, string value)
        {
            value.CopyTo(0, data, index, value.Length);
        }

        private static int Count(string text, string frame)
        {
            int n = 0;
            // The search resumes after each match, so overlapping occurrences count once.
            for (int i = text.IndexOf(frame); i >= 0; i = text.IndexOf(frame, i + frame.Length))
                n++;
            return n;
        }

        private void Read()
        {
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                while ((n = far.Read(buffer, 0, buffer.Length)) > 0)
                {
                    lock (received)
                    {
                        received.Append(Encoding.ASCII.GetString(buffer, 0, n));
                        // The whole text is recounted on each chunk, so a frame split across reads
                        // is still answered, and answered keeps each arrival from being answered
                        // twice.
                        foreach (KeyValuePair<string, string> reply in replies)
                        {
                            int seen = Count(received.ToString(), reply.Key);
                            for (; answered[reply.Key] < seen; answered[reply.Key]++)
                                Send(reply.Value);
                        }
                    }
                }
            }
            catch (IOException)
            {
                // socat is gone
            }
        }

        public void Dispose()
        {
            // Killing socat closes the far end, which ends the Read loop through its IOException
            // catch or a zero-length read.
            socat.Kill();
            socat.WaitForExit();
            far.Dispose();
        }
    }
}
