using System;
using System.Windows.Forms;

namespace Net2ExpoClient
{
    static class Program
    {
        /// <summary>
        /// Starts the main window; the argument "debug" adds the client's debug lines to the messages.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(Array.IndexOf(args, "debug") >= 0));
        }
    }
}
