/*
 * Starts the application as a single instance per named mutex. A second launch finds the earlier
 * process of the same executable and restores and focuses its main window, then exits. The first
 * launch runs the external program named in FileConstants, waits for it to finish and then runs
 * the main form. Launch failures of that program are ignored, and an exception escaping the form
 * is reported with message E04029.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace FaxCleanerServer
{ 
    internal static class Program
    {
        #region API
    	/// <summary>
    	/// Win32 ShowWindow command that restores a minimized window.
    	/// </summary>
    	private const int SW_RESTORE = 9;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);
        #endregion



        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // WaitOne with a zero timeout does not block; false means another process already owns
            // this named mutex.
            Mutex mutex = new Mutex(false, "Norvivel FAX Cleaner Admin");
            if (!mutex.WaitOne(0, false)){
                Process previous = GetPreviousProcess();
                if (previous != null){
                    WakeupWindow(previous.MainWindowHandle);
                }
            } else {
                Process _process = new Process();
                _process.StartInfo.FileName = FileConstants.CDKEY_FILEPATH;
                _process.StartInfo.Arguments = FileConstants.CDKEY_ARGUMENT;
                // Any start failure is swallowed, so the main form still opens when the external
                // program cannot run.
                try
                {
                    _process.Start();
                    _process.WaitForExit();
                }
                catch (Exception)
                {
                }
                finally
                {
                    _process.Close();
                    _process.Dispose();
                }

                FaxCleanerForm form = new FaxCleanerForm();
                try {
                    Application.Run(form);                       
                } catch(Exception ){
                    MessageDialog.PrintMessage("E04029");
                }
            }

            // Keeps the mutex reachable until Main returns, so garbage collection cannot finalize
            // it and release ownership while the form is running.
            GC.KeepAlive(mutex);
        }

        /// <summary>
        /// Returns the first other process whose executable path matches this one, or null when
        /// there is none.
        /// </summary>
        public static Process GetPreviousProcess()
        {
            Process current = Process.GetCurrentProcess();

            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            
            foreach (Process process in processes)
            {
                // Matching on the full module path, ignoring case, finds only copies of this same
                // executable. A process of another account, whose MainModule cannot be read, is
                // passed over.
                try
                {
                    if ((process.Id != current.Id) && (String.Compare(process.MainModule.FileName,
                            current.MainModule.FileName, true) == 0))
                    {

                        return process;
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
            return null;
        }

		/// <param name="hWnd"></param>
        public static void WakeupWindow(IntPtr hWnd)
        {
            // A minimized window is restored first, because bringing it to the foreground alone
            // would leave it iconic.
            if (IsIconic(hWnd))
            {
                ShowWindowAsync(hWnd, SW_RESTORE);
            }
            SetForegroundWindow(hWnd);
        }
    }
}
