// The host's part: starts the app's launcher activity (the one with MainLauncher = true) on the
// stand-in device and hands the device console to the user.
using System;
using Android.Host;

namespace PelvaVan.Example
{
    static class Program
    {
        static void Main()
        {
            DeviceConsole.Run(typeof(PelvaVan.Android.SplashActivity).Assembly, Console.In, Console.Out);
        }
    }
}
