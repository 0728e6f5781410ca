// Part of the headless device that stands in for Android: the console. It prints the foreground
// screen and takes typed commands (see Device) until "quit" or the end of input. The app's own
// console output goes to stderr so the screens stay readable on stdout.
using System;
using System.IO;

namespace Android.Host
{
    public static class DeviceConsole
    {
        /// <summary>Starts the app on a new device, then reads commands from input.</summary>
        public static void Run(System.Reflection.Assembly app, TextReader input, TextWriter output)
        {
            Console.SetOut(Console.Error);
            var device = Device.Start(app);
            output.WriteLine(device.Screen());
            output.WriteLine("commands: tap <id> [n], item <listId> <position>, type <id> <text>, back, wait <ms>, offline, online, shake, page <pagerId> <index>, refresh <id>, push <json>, quit");
            while (true)
            {
                output.Write("> ");
                output.Flush();
                var line = input.ReadLine();
                if (line == null || line.Trim() == "quit")
                    break;
                output.WriteLine(device.Run(line));
            }
            device.Stop();
        }
    }
}
