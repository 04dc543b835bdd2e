/*
 * Starts child processes with all three streams redirected in a given working folder, and makes
 * random temp folders. Mono runs a program to completion and returns its stdout. Bin and Stubs
 * locate the built test binaries and the stubs folder that the tests copy from.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Launcher.Tests
{
    static class Run
    {
        public static readonly string Bin = AppContext.BaseDirectory;
        /// <summary>
        /// Climbs five levels from the output folder to the repository root. A different output
        /// layout breaks this path.
        /// </summary>
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(Bin, "../../../../../stubs"));

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Process Start(string file, string args, string folder, params string[] env)
        {
            var info = new ProcessStartInfo(file, args)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            foreach (string pair in env)
                info.EnvironmentVariables[pair.Remove(pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            var process = Process.Start(info);
            // Closing stdin at once means a child that reads input sees its end instead of
            // waiting.
            process.StandardInput.Close();
            return process;
        }

        // Runs a managed program under mono in a folder and returns what it and its children printed.
        public static string Mono(string exe, string args, string folder, params string[] env)
        {
            // The exe path is quoted so spaces in it keep it one argument; args are appended as
            // given.
            using (var process = Start("mono", "\"" + exe + "\" " + args, folder, env))
            {
                // Both streams are read before waiting, so a full pipe cannot block the child.
                var output = process.StandardOutput.ReadToEndAsync();
                process.StandardError.ReadToEndAsync();		// drained, so a long error output cannot stall the program
                // After 60 s the process is killed, and whatever output it gave is still returned.
                if (!process.WaitForExit(60000))
                    process.Kill();
                return output.Result;
            }
        }
    }
}
