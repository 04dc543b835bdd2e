/*
 * Drives PatchExample end to end against a local Python HTTP server. Each test builds fresh temp
 * folders for a server and a client. Serve starts the server and waits for it to listen; the tests
 * then kill it and read its request log from stderr to see which files the client asked for. The
 * PingHost and Read tests call pryHandlers in-process instead of through the example.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Xml.Linq;
using pryHandlers;
using Xunit;

namespace Launcher.Tests
{
    public class PatchTests
    {
        static readonly string Example = Path.Combine(Run.Bin, "PatchExample.exe");

        // Serves a folder as the patch server, each GET a little late so that the progress between files shows.
        static Process Serve(string folder)
        {
            int port = new Uri(ConfigurationManager.AppSettings["PatchServer"]).Port;
            // -u keeps Python's output unbuffered so the startup line arrives at once. Only do_GET
            // is wrapped with the 0.3 s sleep, so HEAD requests are not delayed.
            var http = Run.Start("python3", "-u -c \"import http.server as s, time; get = s.SimpleHTTPRequestHandler.do_GET; "
                + "s.SimpleHTTPRequestHandler.do_GET = lambda h: (time.sleep(0.3), get(h)); s.test(s.SimpleHTTPRequestHandler, port=" + port + ", bind='127.0.0.1')\"", folder);
            // ReadLine blocks until that line comes, so the client cannot connect before the
            // server listens.
            http.StandardOutput.ReadLine();		// "Serving HTTP on ..." once it listens
            return http;
        }

        static void CopyClient(string client)
        {
            foreach (string file in new[] { "PatchExample.exe", "PatchExample.exe.config", "pryHandlers.dll" })
                File.Copy(Path.Combine(Run.Bin, file), Path.Combine(client, file));
            File.Copy(Path.Combine(Run.Stubs, "libLauncher.so"), Path.Combine(client, "libLauncher.so"));
        }

        [Fact]
        public void PatchAndPlayFetchesWhatDiffersThenStartsTheGame()
        {
            string server = Run.NewFolder(), client = Run.NewFolder();
            string changed = new string('n', 9999), missing = new string('m', 9999);		// each outweighs Gunz.exe
            Directory.CreateDirectory(Path.Combine(server, "sub"));
            File.WriteAllText(Path.Combine(server, "changed.txt"), changed);
            File.WriteAllText(Path.Combine(server, "same.txt"), "same");
            File.WriteAllText(Path.Combine(server, "sub", "missing.txt"), missing);
            File.Copy(Path.Combine(Run.Stubs, "Gunz.exe"), Path.Combine(server, "Gunz.exe"));
            // Write runs with the server folder as its working directory, so Patch.xml lists that
            // folder's files, the game executable included.
            Run.Mono(Example, "write", server);
            Directory.CreateDirectory(Path.Combine(server, "patch"));
            // Both patch tests serve the list from patch/Patch.xml.
            File.Move(Path.Combine(server, "Patch.xml"), Path.Combine(server, "patch", "Patch.xml"));

            // The client starts with an older changed.txt, an identical same.txt, and no
            // sub/missing.txt or game executable, so only same.txt should go unfetched.
            File.WriteAllText(Path.Combine(client, "changed.txt"), "old");
            File.WriteAllText(Path.Combine(client, "same.txt"), "same");
            CopyClient(client);

            using (var http = Serve(server))
            {
                // Returns once the example exits, which the loop in Main relies on clsDownload to
                // do, or after Mono's 60 s limit. It includes what the started game printed.
                string output = Run.Mono(Path.Combine(client, "PatchExample.exe"), "", client);
                // Killing the server closes its stderr, so ReadToEnd can finish.
                http.Kill();
                string log = http.StandardError.ReadToEnd();

                Assert.Contains("Gunz.exe started in " + client, output);
                // Matches only 1 to 99. For example, "Total 100%" fails because % must follow at
                // most two digits, and "Total 0%" fails on [1-9].
                Assert.Matches("Total [1-9][0-9]?%", output);		// between files
                Assert.Equal(changed, File.ReadAllText(Path.Combine(client, "changed.txt")));
                Assert.Equal(missing, File.ReadAllText(Path.Combine(client, "sub", "missing.txt")));
                Assert.Contains("GET /changed.txt", log);
                // No GET for same.txt shows that an unchanged file is not downloaded again.
                Assert.DoesNotContain("GET /same.txt", log);
            }
        }

        [Fact]
        public void AFileTheServerLacksStopsAtAMessageNotACrash()
        {
            string server = Run.NewFolder(), client = Run.NewFolder();
            Directory.CreateDirectory(Path.Combine(server, "patch"));
            File.WriteAllText(Path.Combine(server, "a.txt"), "a");
            // The list names a.txt, which the server has, and gone.txt, which it lacks.
            File.WriteAllText(Path.Combine(server, "patch", "Patch.xml"), "<PATCHINFO>"
                + "<PATCHNODE><FILENAME>/a.txt</FILENAME><SIZE>1</SIZE><CHECKSUM>0</CHECKSUM></PATCHNODE>"
                + "<PATCHNODE><FILENAME>/gone.txt</FILENAME><SIZE>1</SIZE><CHECKSUM>0</CHECKSUM></PATCHNODE></PATCHINFO>");
            CopyClient(client);

            using (var http = Serve(server))
            using (var run = Run.Start("mono", "PatchExample.exe", client))
            {
                bool exited = run.WaitForExit(5000);		// the message box waits for a click
                if (!exited)
                    run.Kill();
                http.Kill();

                // Exiting within 5 s counts as a crash, and the client's stderr becomes the
                // failure message.
                Assert.False(exited, run.StandardError.ReadToEnd());
                // The HEAD request shows the client reached the missing file before it stopped.
                Assert.Contains("HEAD /gone.txt", http.StandardError.ReadToEnd());
            }
        }

        [Fact]
        public void WriteListsEveryFileButTheThreeItLeavesOut()
        {
            string folder = Run.NewFolder();
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllText(Path.Combine(folder, "sub", "abc.txt"), "abc");
            foreach (string skipped in new[] { "Patch.xml", "EzFtp.exe", "Launcher.exe" })
                File.WriteAllText(Path.Combine(folder, skipped), "x");

            Run.Mono(Example, "write", folder);

            // Single requires exactly one node, so none of the three skipped names may appear.
            var node = XDocument.Load(Path.Combine(folder, "Patch.xml")).Root.Elements("PATCHNODE").Single();
            // Names are relative to the folder, with a leading slash and forward slashes.
            Assert.Equal("/sub/abc.txt", (string)node.Element("FILENAME"));
            Assert.Equal(3, (long)node.Element("SIZE"));
            // The MD5 of "abc" in upper-case hex.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", (string)node.Element("CHECKSUM"));
        }

        [Fact]
        public void PingHostIsTrueOnlyWhenAConnectionOpens()
        {
            // Port 0 lets the system choose a free port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;

            Assert.True(new clsServerStatus().PingHost("127.0.0.1", port));
            listener.Stop();
            // Once the listener stops, nothing accepts on that port, so the connection fails and
            // PingHost returns false.
            Assert.False(new clsServerStatus().PingHost("127.0.0.1", port));
        }

        [Fact]
        public void ReadRefusesANameThatLeadsOutOfTheFolder()
        {
            string folder = Run.NewFolder(), before = Directory.GetCurrentDirectory();
            File.WriteAllText(Path.Combine(folder, "Patch.xml"),
                "<PATCHINFO><PATCHNODE><FILENAME>/../outside.txt</FILENAME><SIZE>1</SIZE><CHECKSUM>0</CHECKSUM></PATCHNODE></PATCHINFO>");
            // Read looks for Patch.xml in the current directory. The directory is process-wide, so
            // it is restored in finally.
            Directory.SetCurrentDirectory(folder);
            try
            {
                // "/../outside.txt" resolves to a path above the folder, which Read must reject.
                Assert.Throws<InvalidDataException>(() => new PatchXmlManager().Read("http://127.0.0.1"));
            }
            finally
            {
                Directory.SetCurrentDirectory(before);
            }
        }
    }
}
