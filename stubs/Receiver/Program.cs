// Stand-in for the AV receiver, a device that is not rebuilt here. It opens its end of the serial
// line, prints every frame it receives on one line in caret notation (STX ^B, DC1 ^Q, DC2 ^R,
// DC4 ^T; the closing ETX left off), answers the frames listed in a replies file and sends each
// line typed on its standard input as one frame (caret pairs turned into control characters, ETX
// appended). A replies line reads `frame => reply`, several replies separated by ` ; `.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Ralleria.Stubs
{
    internal static class Program
    {
        private const char ETX = (char)3;
        private static readonly Dictionary<string, string[]> replies = new Dictionary<string, string[]>();
        private static readonly StringBuilder pending = new StringBuilder();

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: mono Receiver.exe DEVICE [REPLIES-FILE]");
                return 2;
            }
            if (args.Length > 1)
            {
                foreach (string line in File.ReadAllLines(args[1]))
                {
                    int arrow = line.IndexOf(" => ");
                    if (arrow > 0)
                        replies[line.Substring(0, arrow)] = line.Substring(arrow + 4).Split(new[] { " ; " }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            SerialPort port = new SerialPort(args[0]);
            port.DataReceived += (sender, e) => Received(port);
            port.Open();
            string input;
            while ((input = Console.ReadLine()) != null)
            {
                if (input.Length > 0)
                    port.Write(Decode(input) + ETX);
            }
            // Without a terminal it goes on answering until it is stopped.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void Received(SerialPort port)
        {
            lock (pending)
            {
                pending.Append(port.ReadExisting());
                int end;
                while ((end = pending.ToString().IndexOf(ETX)) >= 0)
                {
                    string frame = Caret(pending.ToString(0, end));
                    pending.Remove(0, end + 1);
                    Console.WriteLine(frame);
                    string[] answers;
                    if (replies.TryGetValue(frame, out answers))
                    {
                        foreach (string answer in answers)
                            port.Write(Decode(answer) + ETX);
                    }
                }
            }
        }

        private static string Caret(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in text)
            {
                if (c < ' ')
                    sb.Append('^').Append((char)(c + 64));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private static string Decode(string text)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '^' && i + 1 < text.Length && text[i + 1] >= '@' && text[i + 1] <= '_')
                    sb.Append((char)(text[++i] - 64));
                else
                    sb.Append(text[i]);
            }
            return sb.ToString();
        }
    }
}
