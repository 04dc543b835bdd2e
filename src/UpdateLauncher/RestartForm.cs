/*
 * Shows a small captionless form whose Load handler copies the downloaded file at
 * AutoUpdater.appTempPath over AutoUpdater.appPath through a hidden cmd.exe, then closes the form.
 * Closing raises FormClosed, which starts a second hidden cmd.exe that runs GunzLauncher.exe and
 * then a start command aimed at appPath. So the order is Load, ApplyUpdate, Close, FormClosed, and
 * both commands depend on the two static paths being set before the form is shown.
 */
namespace UpdateLauncher {
    using System;
    using System.Windows.Forms;
    
    
    internal class RestartForm : System.Windows.Forms.Form {
        
        private System.ComponentModel.IContainer components = null;
        
        private System.Windows.Forms.Label label1;
        
        public RestartForm() {
            this.InitializeComponent();
        }
        
        private void RestartForm_Load(object sender, System.EventArgs e) {
            this.ApplyUpdate();
        }
        
        /// <summary>
        /// Both branches call Close, so once the form loads, the FormClosed launch runs whether or
        /// not a downloaded file was found.
        /// </summary>
        private void ApplyUpdate() {
            string tempPath = AutoUpdaterDotNET.AutoUpdater.appTempPath;

            if (System.IO.File.Exists(tempPath)) {
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();

                // /C makes cmd exit after the one command, and /Y overwrites appPath without a
                // confirmation prompt. Both paths are quoted so that paths with spaces stay single
                // arguments.
                startInfo.Arguments = "/C copy /Y \""
                                                  + tempPath
                                                  + "\" \""
                                                  + AutoUpdaterDotNET.AutoUpdater.appPath
                                                  + "\"";
                startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                startInfo.CreateNoWindow = true;
                startInfo.FileName = "cmd.exe";
                System.Diagnostics.Process.Start(startInfo);
                this.Close();
            }
            else
                this.Close();
        }
        
        /// <summary>
        /// With UseShellExecute the shell opens appPath by its file association rather than
        /// starting it as a raw executable.
        /// </summary>
        private void StartApplication() {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo
                                                             {
                                                                 FileName = AutoUpdaterDotNET.AutoUpdater.appPath,
                                                                 UseShellExecute = true
                                                             };
            System.Diagnostics.Process.Start(startInfo);
        }
        
        private void RestartForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();

            // GunzLauncher.exe is resolved against cmd's inherited working directory. The && runs
            // the start command only if that first command reports success. The empty quoted
            // string is start's window-title argument, so the quoted appPath after /D is read as
            // the starting directory and not as a title.
            startInfo.Arguments = "/C \"GunzLauncher.exe\"  && start \"\" /D \""
                                              + AutoUpdaterDotNET.AutoUpdater.appPath
                                              + "\"";
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            startInfo.CreateNoWindow = true;
            startInfo.FileName = "cmd.exe";
            System.Diagnostics.Process.Start(startInfo);
        }
        
        /// <summary>
        /// Releases the designer's component container only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null)))
                this.components.Dispose();
            
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "새 버전이 있습니다. 업데이트를 진행해주세요.";
            // 
            // NeedTorRestartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(111, 49);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "NeedTorRestartForm";
            this.ShowIcon = false;
            this.Text = "NeedTorRestartForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RestartForm_FormClosed);
            this.Load += new System.EventHandler(this.RestartForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
