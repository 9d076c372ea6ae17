using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace SelmeNex.Check
{
    public static class DeviceCheckLauncher
    {
        public static string DeviceCheckFolder
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelmeNexDeviceCheckApp");
            }
        }


        public static IntPtr Run()
        {
            string deviceChecker = DeviceChecker;

        
            if (deviceChecker == null)
            {
                MessageBox.Show("SelmeNex Check not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return IntPtr.Zero;
            }
            
            var p = Process.Start(new ProcessStartInfo()
            {
                FileName = deviceChecker,
                WorkingDirectory = System.IO.Path.GetDirectoryName(deviceChecker),
            });

            // Read right after starting, so it can still be IntPtr.Zero.
            return p.MainWindowHandle;
        }

        public static string DeviceChecker
        {
            get
            {
                if (!Directory.Exists(DeviceCheckFolder))
                {
                        Directory.CreateDirectory(DeviceCheckFolder);
                }
                // Returns null when the tool is absent, which Run reports as an error.
                return Directory.EnumerateFiles(DeviceCheckFolder, "SelmeNex.DeviceCheck.exe", SearchOption.TopDirectoryOnly).FirstOrDefault();
                

            }
        }

    }
}
