/*
 * Runs a RestartForm in a Windows Forms message loop until it closes.
 */
namespace UpdateLauncher {
    internal static class Program {
        [System.STAThread]
        private static void Main() {
            System.Windows.Forms.Application.Run(new RestartForm());
        }
    }
}
