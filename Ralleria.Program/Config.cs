/*
 * Exposes the serial port name kept in the application's Settings.Default, filling it in when
 * empty and persisting changes only through Save.
 */
using System.IO.Ports;
using Ralleria.Program.Properties;

namespace Ralleria.Program
{
    public class Config
    {
        private Settings settings;

        public Config()
        {
            this.settings = Settings.Default;
        }

        private string comPort;
        public string ComPort
        {
            get
            {
                string port = settings.ComPort;
                // When empty, the first name from SerialPort.GetPortNames is stored; with no
                // ports, the null or empty value is returned unchanged.
                if (string.IsNullOrEmpty(port))
                {
                    string[] ports = SerialPort.GetPortNames();
                    if (ports != null && ports.Length > 0)
                    {
                        port = ports[0];
                        settings.ComPort = port;
                        
                    }
                }
                return settings.ComPort; 
            }
            set { settings.ComPort = value; }
        }

        public void Save()
        {
            settings.Save();
        }

        
    }
}
