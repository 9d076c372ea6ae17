// Stand-in for SelmeNex.DeviceCheck.exe, the outside checker that SelmeNex Check starts;
// the real checker is not part of this project. It only records the folder it was started in.
using System;
using System.IO;

namespace SelmeNex.DeviceCheck
{
    static class Program
    {
        static void Main()
        {
            File.WriteAllText("started.txt", Environment.CurrentDirectory);
        }
    }
}
