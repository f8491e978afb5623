using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using MagDataLib;
using System.Windows.Interop;
using System.Runtime.InteropServices;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Interaction logic for FilterProgressDialogBox.xaml
    /// </summary>
    public partial class FilterProgressDialogBox : Window
    {
        public bool onlyGps = false;
        public IProgress<int> myProgress;
        public int progressCounter;

        // Hide close button
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
        private const int GWL_STYLE = -16;
        private const int WS_SYSMENU = 0x80000;

        /// <summary>
        /// Clearing WS_SYSMENU after the handle exists removes the close button, so the user cannot
        /// dismiss the window while work runs.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            int style = GetWindowLong(hwnd, GWL_STYLE);
            SetWindowLong(hwnd, GWL_STYLE, style & ~WS_SYSMENU);
        }

        private void ReportProgress(int value)
        {
            this.progressCounter = value;
            ImportProgress.Value = value;
        }

        /// <summary>
        /// Negative values (-1 when work ends, -2 and -3) close the window; the value is still
        /// reported afterwards.
        /// </summary>
        public void HandleProgressEvent(object sender, GeoSurveyStorage.ProgressEventArgs e)
        {
            int counterA = e.PercentDone;
            if (counterA < 0)
            {
                this.progressCounter = e.PercentDone;
                // Invoke marshals the close onto the UI thread because this handler may run on a
                // worker thread.
                this.Dispatcher.Invoke(() => this.Close());
            }

            myProgress.Report(e.PercentDone);
        }


        /// <summary>
        /// Shows the dialog until progress events close it, or until the work fails, so a failed
        /// task cannot leave it open. Returns the failure once the work has ended, or null.
        /// </summary>
        public async Task<Exception> ShowDialogWhile(Task work)
        {
            _ = work.ContinueWith(t => Close(), CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());
            ShowDialog();
            try
            {
                await work;
            }
            catch (Exception ex)
            {
                return ex;
            }
            return null;
        }

        public FilterProgressDialogBox()
        {
            InitializeComponent();
            // Progress<int> captures the UI context here, so ReportProgress runs on the UI thread
            // even when Report is called elsewhere.
            myProgress = new Progress<int>(ReportProgress);
        }
    }
}
