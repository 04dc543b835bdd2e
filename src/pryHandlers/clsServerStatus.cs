using pryHandlers;
using System.Xml.Serialization;
using System;

namespace pryHandlers
{
    public class clsServerStatus
    {
        public bool PingHost(string _HostURI, int _PortNumber)
        {
            try
            {
                using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(_HostURI, _PortNumber))
                    return true;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                System.Console.Write(ex.Message);
                return false;
            }
        }
    }
}
