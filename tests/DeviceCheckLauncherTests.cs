using System;
using System.IO;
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
    }
}
