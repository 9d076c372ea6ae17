/*
 * Tests how the launcher finds and starts the device checker in a folder beside the test binaries;
 * both tests use that folder, one deleting it and one filling it.
 */
using System;
using System.IO;
using System.Threading;
using Xunit;

namespace SelmeNex.Check.Tests
{
    public class DeviceCheckLauncherTests
    {
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelmeNexDeviceCheckApp");

        [Fact]
        public void DeviceCheckerIsNullAndFolderIsCreatedWhenCheckerIsMissing()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Assert.Null(DeviceCheckLauncher.DeviceChecker);
            Assert.True(Directory.Exists(Folder));
        }

        [Fact]
        public void RunStartsCheckerInItsFolderBesideTheProgram()
        {
            Directory.CreateDirectory(Folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SelmeNex.DeviceCheck.exe"), Path.Combine(Folder, "SelmeNex.DeviceCheck.exe"), true);
            string started = Path.Combine(Folder, "started.txt");
            File.Delete(started);
            // Moving the current directory elsewhere shows that the checker starts in its own
            // folder, not in the caller's.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            DeviceCheckLauncher.Run();
            // Run can return before the checker writes its file, so this waits up to about ten
            // seconds: 100 tries of 100 ms.
            for (int i = 0; i < 100 && !File.Exists(started); i++)
                Thread.Sleep(100);
            Assert.Equal(Folder, File.ReadAllText(started));
        }
    }
}
