using System;
using System.Windows.Forms;

namespace SelmeNex.Check
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Runs on the single-threaded apartment thread that Windows Forms message boxes
            // expect.
            DeviceCheckLauncher.Run();
        }
    }
}
