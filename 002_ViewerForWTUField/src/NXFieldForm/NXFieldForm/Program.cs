/*
 * Allows only one running instance of the camera control application. Main sets the UI language,
 * then tries to take a named mutex. The first instance sets up logging, shows a license agreement
 * form until the user accepts it and it is recorded, and then runs the main form. A later instance
 * opens no window of its own; it brings the running instance's window to the front and exits.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace WTU_Field
{
    static class Program
    {
        private static Mutex mutexObject;
        private static string AppConstName = "CameraControlApp";
        private const int WM_USER = 1024;
        private const int SW_NORMAL = 1;

        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        static extern int ShowWindow(IntPtr hWnd, int nCmdShow);

        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("USER32.DLL", CharSet = CharSet.Auto)]
        static extern bool PostMessage(IntPtr hWnd, UInt32 Msg, int wParam, int lParam);

        [STAThread]
        static void Main()
        {
            try
            {
                SetLanguage();

                mutexObject = new Mutex(false, AppConstName);
                // A zero timeout makes WaitOne return at once; it succeeds only when no other
                // process holds a mutex with this name.
                if (mutexObject.WaitOne(0, false))
                { 
                    // The logging configuration path is the executing assembly's path with
                    // ".config" appended.
                    Logger.Setup(System.Reflection.Assembly.GetExecutingAssembly().Location + ".config");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    if (!Helper.ReadLicenAgreement())
                    {
                        EulaForm frm = new EulaForm();
                        Application.Run(frm);
                        // Declining returns without opening the main form, and the agreement is
                        // not written, so the prompt appears again on the next launch.
                        if (frm.DialogResult != DialogResult.OK)
                        {
                            return;
                        }
                        else
                        {
                            Helper.WriteLicenAgreement();
                        }
                    }

                    Application.Run(new MainForm());
                }
                else
                {
                    ActiveCurrentProcess();
                }
            }
            finally
            {
                // The finally block closes the mutex handle on every exit path, including the
                // early return after the agreement is declined.
                mutexObject.Close();
            }
        }

        private static void ActiveCurrentProcess()
        {
            try
            {
                var currentProcess = System.Diagnostics.Process.GetCurrentProcess();
                // Matching is by process name, so the loop skips this process's own id and
                // restores and activates only the first other match.
                var runningProcesses = System.Diagnostics.Process.GetProcessesByName(currentProcess.ProcessName);
                var id = currentProcess.Id;

                foreach (var runningProcess in runningProcesses)
                {
                    if (runningProcess.Id == id)
                    {
                        continue;
                    }
                    
                    ShowWindow(runningProcess.MainWindowHandle, SW_NORMAL);
                    SetForegroundWindow(runningProcess.MainWindowHandle);

                    break;
                }
            }
            catch (System.Exception ex)
            {
                Logger.Exception("ActiveCurrentProcess", ex);
            }
        }

        private static void SetLanguage()
        {
            var lang = "ja-JP";
            try
            { 
                string currentCultureName = Thread.CurrentThread.CurrentCulture.Name;
                // Any culture other than "ja-JP" or "ja" selects English. For example, "fr-FR"
                // gives "en".
                if (currentCultureName != "ja-JP" && currentCultureName != "ja")
                {
                    lang = "en";
                }

                Thread.CurrentThread.CurrentUICulture = CultureInfo.CreateSpecificCulture(lang);
                // This line replaces the culture set just above with one that ignores the user's
                // overrides; any failure leaves the culture unchanged.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang, false);
            }
            catch
            {
            }
        }
    }
}
