/*
 * Starts the app: makes the process per-monitor DPI aware unless it already is, picks the UI
 * language from the command line, then runs the main window until it closes.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Runtime;
using System.Threading;
using System.Windows.Forms;

namespace sendrec {
    internal static class Program {

        // DPI handling API

        [DllImport("SHcore.dll")]
        internal static extern int GetProcessDpiAwareness(IntPtr hWnd, out PROCESS_DPI_AWARENESS value);

        [DllImport("SHcore.dll")]
        internal static extern int SetProcessDpiAwareness(PROCESS_DPI_AWARENESS dpiaw);

        internal enum PROCESS_DPI_AWARENESS {
            PROCESS_DPI_UNAWARE = 0,
            PROCESS_SYSTEM_DPI_AWARE = 1,
            PROCESS_PER_MONITOR_DPI_AWARE = 2
        }

        internal enum DPI_AWARENESS {
            DPI_AWARENESS_INVALID = -1,
            DPI_AWARENESS_UNAWARE = 0,
            DPI_AWARENESS_SYSTEM_AWARE = 1,
            DPI_AWARENESS_PER_MONITOR_AWARE = 2
        }
        // End of DPI stuff

        [STAThread]
        static void Main()
        {
            /// Handle DPI as described in
            /// "https://learn.microsoft.com/en-us/dotnet/desktop/winforms/high-dpi-support-in-windows-forms?view=netframeworkdesktop-4.8"

            PROCESS_DPI_AWARENESS oaware;
            // The result code is ignored, so only the returned awareness value decides whether the
            // set call below runs.
            _ = GetProcessDpiAwareness(IntPtr.Zero, out oaware);
            // Awareness has to be set before any window is created, so this runs before Form1
            // exists.
            if (oaware != PROCESS_DPI_AWARENESS.PROCESS_PER_MONITOR_DPI_AWARE)
                SetProcessDpiAwareness(PROCESS_DPI_AWARENESS.PROCESS_PER_MONITOR_DPI_AWARE);

            // language set by setup

            string[] cmlparts = Environment.CommandLine.Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
            // Fields are split on '*' with empty ones dropped. With fewer than ten fields, the
            // system culture stays in use.
            if (cmlparts.Length >= 10)
            {
              // "0" selects English; any other value selects Finnish.
              if (cmlparts[9] == "0")
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en-us");
              else
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fi");
            }

            // Both calls must come before the first window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
