using System;
using System.Threading;
using pryHandlers;

namespace PatchExample
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                new clsDownload().Start();
                Thread.Sleep(Timeout.Infinite);		// clsDownload exits the process once it starts the game.
            }
            else if (args[0] == "write")
                new PatchXmlManager().Write();
            else if (args[0] == "ping")
                Console.WriteLine(new clsServerStatus().PingHost(args[1], int.Parse(args[2])));
        }
    }
}
