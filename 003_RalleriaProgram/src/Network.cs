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
            var socket = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.IP);
           
            socket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AcceptConnection, true);

            // Fixed 28-byte ARP request body; the sender and target fields are hard-coded, so the
            // ip argument only chooses where it is sent.
            byte[] data = new byte[] { 0x00, 0x01, 0x08, 0x00, 0x06, 0x04, 0x00, 0x01, 0x00, 0x13, 0x8F, 0x88, 0xE1, 0x51, 192, 168, 0, 3, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 192, 168, 0, 10 };

            //构造请求mac地址的数据报
            var server    =  new IPEndPoint(ip, 5931);//远程端点
            var any       =  new IPEndPoint(IPAddress.Any, 0);//本地端点
            // The local endpoint above is never bound or used; SendTo binds implicitly.
            socket.SendTo(data, server);//发送ARP数据
            var buffer = new byte[1024];
            // Blocks with no timeout until any datagram arrives; the reply may come from another
            // host.
            socket.Receive(buffer);
            // Always returns the whole 1024-byte buffer, so trailing bytes past the received
            // length are zero.
            return buffer;
        }
    }
}
