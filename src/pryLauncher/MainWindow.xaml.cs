/*
 * Shows a clsDownload's progress in a WPF window. The Start button begins the download, and a 100
 * ms dispatcher timer copies its state text, file name, megabytes left, both progress values and
 * the enabled flag onto the controls.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using pryHandlers;

namespace pryLauncher
{
	public partial class MainWindow : Window
	{
		private clsDownload download = new clsDownload();
		private DispatcherTimer timer = new DispatcherTimer();

		public MainWindow()
		{
			this.InitializeComponent();
			timer.Interval = TimeSpan.FromMilliseconds(100);
			timer.Tick += timer_Tick;
			// The timer ticks on the dispatcher thread, so the controls are only ever touched from
			// the UI thread.
			timer.Start();
		}

		private void btnStart_Click(object sender, RoutedEventArgs e)
		{
			download.Start();
		}

		// Shows clsDownload's state, which its download callbacks keep up to date.
		private void timer_Tick(object sender, EventArgs e)
		{
			txtState.Text = download.strState;
			txtFileName.Text = download.strFileName;
			txtMBLeft.Text = download.strMBLeft;
			barCurrent.Value = download.currentProgress;
			barTotal.Value = download.totalProgress;
			btnStart.IsEnabled = download.bEnabled;
		}
	}
}
