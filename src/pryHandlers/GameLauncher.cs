/*
 * Starts Gunz.exe from the launcher's startup folder and makes that folder its working directory,
 * so the game finds its relative files there.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

namespace pryHandlers
{
    public class GameLauncher
    {
        #region Public Methods

        public static void StartGame()
        {
            string startPath = System.Windows.Forms.Application.StartupPath;
        
            // Disposing the Process object only frees the handle; the started game keeps running.
            using (Process newProcess = new Process()) 
            {
                // 프로세스 시작 정보를 나타내는 ProcessStartInfo 클래스를 기본값으로 인스턴스화합니다.
                newProcess.StartInfo.WorkingDirectory = startPath;
                newProcess.StartInfo.FileName = Path.Combine(startPath, "Gunz.exe");
                
                newProcess.Start();		// 프로세스 시작(생성하여) 
            }
            
           
        }
        #endregion Public Methods
    }
}
