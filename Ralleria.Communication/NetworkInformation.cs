/*
 * Holds a DHCP flag and IP, gateway, subnet and DNS addresses as plain settable properties, and
 * IsEmpty reports whether all four addresses consist only of zero bytes.
 */
namespace Ralleria.Communication
{
    using System;
    using System.Net;

    [Serializable]
	public class NetworkInformation
	{
		private bool dhcp;
		private IPAddress ip;
		private IPAddress gateway;
		private IPAddress subnet;
		private IPAddress dns;

		public NetworkInformation()
		{
		}

		public bool Dhcp
		{
			get { return dhcp; }
			set { dhcp = value; }
		}

		public IPAddress Ip
		{
			get { return ip; }
			set { ip = value; }
		}

		public IPAddress Gateway
		{
			get { return gateway; }
			set { gateway = value; }
		}

		public IPAddress Subnet
		{
			get { return subnet; }
			set { subnet = value; }
		}

		public IPAddress Dns
		{
			get { return dns; }
			set { dns = value; }
		}

		public bool IsEmpty()
		{
			byte[] a = ip.GetAddressBytes();
			byte[] b = dns.GetAddressBytes();
			byte[] c = subnet.GetAddressBytes();
			byte[] d = gateway.GetAddressBytes();
			return IsByteArrayEmpty(a) && IsByteArrayEmpty(b) && IsByteArrayEmpty(c) &&  IsByteArrayEmpty(d);
		}

        private static bool IsByteArrayEmpty(Byte[] bytes)
        {
            // A null or zero-length array counts as empty; the scan stops at the first nonzero
            // byte.
            bool result = true;
            if (bytes != null)
            {
                Byte b = 0;
                foreach (Byte thisByte in bytes)
                {
                    if (!b.Equals(thisByte))
                    {
                        result = false;
                        break;
                    }
                }
            }
            return result;
        }
	}
}
