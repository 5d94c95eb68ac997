using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Permissions;

namespace Ralleria.Program
{
    public class Network
    {
        /// <summary>
        /// MAC地址解析,IP为设备IP.返回接收到的原始数据
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
        public  static byte[] ARP(IPAddress ip)
        {
            if (ip == null)
            {
                throw new ArgumentNullException("ip");
            }
            // Raw IP sockets need administrator rights on Windows; creation throws SocketException
            // otherwise, before anything is sent.
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.IP))
            {
                // The request below carries no IP header, so the stack writes it.
                socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.HeaderIncluded, false);
                socket.ReceiveTimeout = 1500;

                // Fixed 28-byte ARP request body; the sender fields are hard-coded, and the target
                // address is the ip asked for.
                byte[] data = new byte[] { 0x00, 0x01, 0x08, 0x00, 0x06, 0x04, 0x00, 0x01, 0x00, 0x13, 0x8F, 0x88, 0xE1, 0x51, 192, 168, 0, 3, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 192, 168, 0, 10 };
                ip.GetAddressBytes().CopyTo(data, 24);

                //构造请求mac地址的数据报
                var server    =  new IPEndPoint(ip, 5931);//远程端点
                var any       =  new IPEndPoint(IPAddress.Any, 0);//本地端点
                // The local endpoint above is never bound; SendTo binds implicitly. The receive below
                // starts from it and reads each sender's address into from.
                socket.SendTo(data, server);//发送ARP数据
                var buffer = new byte[1024];
                // Waits at most 1.5 s for each datagram, throwing SocketException when none comes,
                // and passes over datagrams from other hosts.
                EndPoint from = any;
                int received;
                do
                {
                    received = socket.ReceiveFrom(buffer, ref from);
                }
                while (!((IPEndPoint)from).Address.Equals(ip));
                // Only the bytes received are returned.
                Array.Resize(ref buffer, received);
                return buffer;
            }
        }
    }
}
