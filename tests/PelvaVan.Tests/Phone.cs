using System;
using System.IO;
using Android.Host;
using PelvaVan.Core;
using Xunit;

namespace PelvaVan.Tests
{
	// Launches the app on the stand-in device, as the example does, with the back end on loopback.
	// A fresh phone has a new, empty home folder (database and preferences), as after installing.
	public static class Phone
	{
		public static Device Launch (bool fresh = true)
		{
			Backend.Ensure ();
			if (fresh) {
				string home = Path.Combine (Backend.Home, Guid.NewGuid ().ToString ("N"));
				Directory.CreateDirectory (Path.Combine (home, "Documents"));
				Environment.SetEnvironmentVariable ("HOME", home);
				SQLClient.Instance.CloseConnection ();
				Util.CurrentUser = null;
			}
			return Device.Start (typeof (PelvaVan.Android.SplashActivity).Assembly);
		}

		// A fresh phone past the language screen and the tutorial, on the main menu as a guest.
		public static Device AtMainMenu ()
		{
			var device = Launch ();
			device.Run ("wait 2500");
			device.Run ("tap btnEnglish");
			Assert.Contains ("== MainMenuActivity ==", device.Run ("tap btn_skip"));
			return device;
		}

		// Runs one console command and checks the screen shows the text.
		public static string Shows (this Device device, string command, string text)
		{
			string screen = device.Run (command);
			if (!screen.Contains (text) && device.WaitFor (text, 5000))
				screen = device.Screen ();
			Assert.True (screen.Contains (text), "after '" + command + "' the screen lacks '" + text + "':\n" + screen);
			return screen;
		}
	}
}
