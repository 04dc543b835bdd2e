/*
 * Runs UpdateLauncher from a fresh install folder and checks which GunzLauncher.exe gets started.
 * TMPDIR points Path.GetTempPath, and so AutoUpdater.appTempPath, at a per-test temp folder. The
 * game executable is copied in as GunzLauncher.exe and prints where it ran, so the output shows
 * that a launcher started and in which folder.
 */
using System;
using System.IO;
using Xunit;

namespace Launcher.Tests
{
    public class UpdateTests
    {
        static readonly string Game = Path.Combine(Run.Stubs, "Gunz.exe");

        // Runs UpdateLauncher.exe from a new install folder, with cmd.exe's stand-in on PATH and TMPDIR at temp.
        static string Update(string install, string temp)
        {
            foreach (string file in new[] { "UpdateLauncher.exe", "UpdateLauncher.exe.config", "AutoUpdaterDotNET.dll" })
                File.Copy(Path.Combine(Run.Bin, file), Path.Combine(install, file));
            // Putting Stubs first on PATH means commands the updater runs by name are looked up
            // there before the system folders.
            return Run.Mono(Path.Combine(install, "UpdateLauncher.exe"), "", install,
                "TMPDIR=" + temp, "PATH=" + Run.Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        [Fact]
        public void TheDownloadedLauncherIsCopiedInAndStarted()
        {
            string install = Run.NewFolder(), temp = Run.NewFolder();
            // This file sits at appTempPath and plays the downloaded new launcher.
            File.Copy(Game, Path.Combine(temp, "GunzLauncher.exe"));

            string output = Update(install, temp);

            // The new launcher must be copied into the install folder, not just run from temp.
            Assert.True(File.Exists(Path.Combine(install, "GunzLauncher.exe")));
            Assert.Contains("Gunz.exe started in " + install, output);
        }

        [Fact]
        public void WithoutADownloadTheInstalledLauncherIsStarted()
        {
            string install = Run.NewFolder(), temp = Run.NewFolder();
            // The temp folder stays empty, so the only launcher is the installed one.
            File.Copy(Game, Path.Combine(install, "GunzLauncher.exe"));

            Assert.Contains("Gunz.exe started in " + install, Update(install, temp));
        }
    }
}
