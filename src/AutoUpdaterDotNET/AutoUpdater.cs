using System.IO;
using System.Windows.Forms;

namespace AutoUpdaterDotNET
{
	public static class AutoUpdater
	{
		/// <summary>The folder the program runs from, where the launcher is installed.</summary>
		public static string appPath = Application.StartupPath;

		/// <summary>Where the launcher's new version is downloaded to.</summary>
		public static string appTempPath = Path.Combine(Path.GetTempPath(), "GunzLauncher.exe");
	}
}
