using System.IO.Ports;
using Ralleria.Program;
using Xunit;

namespace Ralleria.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ComPortFallsBackToTheFirstSerialPort()
        {
            Config config = new Config();
            config.ComPort = "";
            string[] ports = SerialPort.GetPortNames();
            // An empty port name reads back as the first port the system lists, or as empty when
            // there is none.
            Assert.Equal(ports.Length > 0 ? ports[0] : "", config.ComPort);
        }
    }
}
