/*
 * Starts the symlink tool so that its window runs elevated. Without the "--engage" argument, the
 * process relaunches itself with the "runas" verb, waits for that copy and exits. With the
 * argument, it shows MainWindow.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Symlink_Creator
{
    static class Program
    {
        private const uint BCM_SETSHIELD = 0x0000160C; // add shield-icon to button

        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SendMessage", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, int wParam, IntPtr lParam);
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // FirstOrDefault yields null when no argument equals "--engage", which marks the
            // first, unelevated launch.
            if (string.IsNullOrEmpty(args.Where(o => o == "--engage").FirstOrDefault()))
            {
                Button dummyBtn = new Button
                {
                    FlatStyle = FlatStyle.System
                };
                // Reading Handle creates the button's native window so BCM_SETSHIELD can be sent
                // to it.
                SendMessage(dummyBtn.Handle, BCM_SETSHIELD, 0, (IntPtr) 1);

                // The original arguments are passed on with "--engage" added, so the elevated copy
                // skips this branch.
                var startInfo = new System.Diagnostics.ProcessStartInfo
                {
                    Verb = "runas",
                    FileName = Application.ExecutablePath,
                    Arguments = string.Join(" ", args.Concat(new []{"--engage"}).ToArray())
                };

                // A Win32Exception, such as when the user declines the elevation prompt, is
                // swallowed and the process still exits.
                try
                {
                    var proc = System.Diagnostics.Process.Start(startInfo);
                    proc.WaitForExit();
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
                Application.Exit();
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }
    }
}
