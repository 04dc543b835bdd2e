/*
 * Runs the launcher's update. Start downloads the patch list from the PatchServer setting into
 * Patch.xml, asks PatchXmlManager which files are missing or stale, and queues their URLs.
 * DownloadNext takes one URL at a time and starts an asynchronous download. The completion handler
 * calls DownloadNext again, so files download one after another. When the queue is empty,
 * MakeSerialKey runs, the game starts and the process exits. The public fields carry progress and
 * status text for a UI to read, and every failure path shows a message box and exits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using pryHandlers;
using System.Runtime.InteropServices;

namespace pryHandlers
{
    public class clsDownload
    {
        #region Fields

        private PatchXmlManager cXML;
        private WebClient webClient;
        /// <summary>
        /// False while queued downloads are in progress; true before any are queued and again once
        /// the queue is empty.
        /// </summary>
        public bool bEnabled;
        private string baseUrl;
        private Queue<string> downloadQueue;
        public int currentProgress;
        public int totalProgress;
        public string strState;
        public string strFileName;
        public string strMBLeft;
        /// <summary>
        /// Holds the server-reported sizes of files already dequeued; each file's size is added
        /// when its download starts, not when it finishes.
        /// </summary>
        private long finishedBytes;

        #endregion Fields
        [DllImport("Launcher.dll")]
        private static extern bool MakeSerialKey();
        #region Private Methods

        /// <summary>
        /// DownloadNext runs even when no URLs were queued, which goes straight to the launch
        /// branch.
        /// </summary>
        private void EnqueueDownloads(IEnumerable<string> urls)
        {
            foreach (var url in urls)
            {
                downloadQueue.Enqueue(url);
            }
            bEnabled = false;
	
            DownloadNext();
        }

        private void DownloadNext()
        {
            if (downloadQueue.Any())
            {
                cXML = new PatchXmlManager();

                using (webClient = new WebClient())
                {
                    webClient.DownloadProgressChanged += OnDownloadProgressChanged;
                    webClient.DownloadFileCompleted += OnDownloadFileCompleted;

                    var url = downloadQueue.Dequeue();		// 파일이 큐에서 하나씩 빠져나감  Dequeue()는 큐에서 가장앞에 데이타를 꺼내오기만 하고 지운다
                    // Read builds URLs as baseUrl plus a FILENAME that begins with "/". Removing
                    // baseUrl + "/" therefore turns "B/data/a.mrs" into "data/a.mrs"; the last
                    // segment gives "a.mrs" and the directory part gives "data/".
                    var relativePath = url.Replace(baseUrl + "/", null);
		 	var fileName = url.Substring(url.LastIndexOf("/") + 1, url.Length - url.LastIndexOf("/") - 1);
                    var relativeDir = relativePath.Substring(0, relativePath.LastIndexOf("/") + 1);
                    // Combines bytes already finished with the current file's share. With
                    // finishedBytes 300, currentProgress 0 (reset on completion), a file size of
                    // 100 and a listed total of 1000, this gives (30000 + 0) / 1000 = 30.
                    // CurrentFileSize sends a HEAD request on each call. If the listed sizes sum
                    // to 0, the long division throws DivideByZeroException.
                    var total = (finishedBytes * 100 + currentProgress * cXML.CurrentFileSize(relativePath)) / cXML.TotalFileSize();
                    finishedBytes = finishedBytes + cXML.CurrentFileSize(relativePath);

                    totalProgress = Convert.ToInt32(total);
			// Files at the root give an empty relativeDir, so only real subfolders are created,
			// relative to the current directory.
			if (!Directory.Exists(relativeDir) && relativeDir != "")
                        Directory.CreateDirectory(relativeDir);

                    try
                    {
                        // Only exceptions raised while starting the download are caught here.
                        // Errors during the transfer arrive later in OnDownloadFileCompleted
                        // through e.Error.
                        webClient.DownloadFileAsync(new Uri(url), Directory.GetCurrentDirectory() + "\\" + relativePath);		//캐시전송 받기
                        strFileName = string.Format(" “{0}” 업데이트 중", fileName);						//파일 전송받는동안 진행
                    }
                    catch
                    {
                        MessageBox.Show("파일을 내려 받는 서버가 열려 있지 않습니다. \n1시간 이후에 재접속 해주시기 바랍니다", "노바-클라이언트 알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Environment.Exit(0);
                    }
                }
            }
            else
            {
                strState = "게임을 실행중입니다. 파일 전송병합 작업이 끝나면 프로그램이 자동 종료됩니다.";				// 업데이트 끝났을 때 나오는 홤실...
                bEnabled = true;
                totalProgress = 100;
                currentProgress = 100;

                try
                {
                    // The returned bool is ignored; only an exception, such as a missing DLL,
                    // leads to the error message.
                    MakeSerialKey();

                    GameLauncher.StartGame();
                    Environment.Exit(0);
                }
                catch
                {
                    MessageBox.Show("Mivotra.exe 실행에 실패 했습니다. \nGunz.exe가 이미 켜져있는지 확인 바랍니다.\n", "노바-클라이언트 알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
            }
        }

        private void OnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Resets the per-file percentage so the next file's overall calculation counts nothing
            // in progress.
            currentProgress = 0;

            try
            {
                // Rethrowing moves a transfer error into the catch below, which shows it and
                // exits. A cancelled download returns without calling DownloadNext, so the
                // remaining queue is never processed.
                if (e.Error != null)
                    throw e.Error;
                if (e.Cancelled)
                    return;

                DownloadNext();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Environment.Exit(0);
            }
        }

        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            double bytesReceived;	//이미 받은 파일크기
            double bytesToReceive;	// 받아야 할 파일크기
            double mbReceived;	// 이미 받은파일크기(MB)
            double mbToReceive;	// 받아야 할 파일크기(MB)
            double percent;	// 퍼센트

            bytesReceived = e.BytesReceived;						// 이미 받은 파일크기
            bytesToReceive = e.TotalBytesToReceive;					// 전체 초기 받아야 할 파일크기

            // Rounds each size to one decimal in megabytes by formatting and parsing again; both
            // steps use the current culture, so they round-trip. For example, 1572864 bytes gives
            // 1.5.
            mbReceived = double.Parse((e.BytesReceived / 1024d / 1024d).ToString("0.0"));	// 이미 받은파일크기(MB)
            mbToReceive = double.Parse((e.TotalBytesToReceive / 1024d / 1024d).ToString("0.0"));	// 받아야 할 파일크기(MB)
            strMBLeft = string.Format("{0}MB 남음", mbToReceive - mbReceived);				// 몇 메가 남았는지

            // A zero total counts as complete rather than dividing by zero.
            percent = bytesToReceive == 0 ? 100 : (bytesReceived / bytesToReceive) * 100;									// 퍼센트
            currentProgress = (int)percent;
        }

        private bool DownloadPatchList()
        {
            try
            {
                using (WebClient web = new WebClient())
                {
                    // Any failure, whether network or file write, is swallowed and reported as
                    // false. Local Patch.xml is overwritten each time, so Read always works from
                    // the server's latest list.
                    string value = web.DownloadString(baseUrl + "/patch/Patch.xml");
                    File.WriteAllText("Patch.xml", value);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion Private Methods

        #region Public Methods

        public void Start()
        {
            if (DownloadPatchList() == false)
            {
                MessageBox.Show("점검 중입니다. 잠시 후 다시 시도해주세요.\n", "노바-클라이언트 알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
                return;
            }

            try
            {
                cXML = new PatchXmlManager();
                // Exceptions from Read, such as an entry outside the current directory or an
                // unreadable file, reach the catch and end the process.
                this.EnqueueDownloads(cXML.Read(baseUrl));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Environment.Exit(0);
            }
        }

        #endregion Public Methods

        #region Constructors

        public clsDownload()
        {
            bEnabled = true;
            // Read, the URL building in DownloadNext and the patch-list fetch all prefix paths
            // with this setting.
            baseUrl = System.Configuration.ConfigurationManager.AppSettings["PatchServer"];
            downloadQueue = new Queue<string>();
            strState = "";
            strFileName = "";
            strMBLeft = "";
        }

        #endregion Constructors
    }
}
