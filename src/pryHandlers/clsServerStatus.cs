/*
 * Reports whether a TCP connection to the host and port succeeds. The TcpClient constructor
 * connects, and the socket is closed at once. A SocketException is printed and yields false; any
 * other exception propagates.
 */
using pryHandlers;
using System.Xml.Serialization;
using System;

namespace pryHandlers
{
    public class clsServerStatus
    {
        public bool PingHost(string hostName, int port)
        {
            try
            {
                using (System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient(hostName, port))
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
