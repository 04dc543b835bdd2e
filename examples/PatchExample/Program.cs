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
                var download = new clsDownload();
                download.Start();
                int shown = -1;
                while (true)		// clsDownload exits the process once it starts the game.
                {
                    if (download.totalProgress != shown)
                        Console.WriteLine("Total {0}%", shown = download.totalProgress);
                    Thread.Sleep(100);		// as often as the launcher's window shows it
                }
            }
            else if (args[0] == "write")
                new PatchXmlManager().Write();
            else if (args[0] == "ping")
                Console.WriteLine(new clsServerStatus().PingHost(args[1], int.Parse(args[2])));
        }
    }
}
