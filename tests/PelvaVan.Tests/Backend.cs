using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace PelvaVan.Tests
{
	// Starts the back-end replacement once on loopback and points the app's settings and home
	// folder (database, preferences) at this machine, before any app code runs.
	public static class Backend
	{
		public static readonly string Url;
		public static readonly string Home;
		static Microsoft.AspNetCore.Builder.WebApplication app;

		static Backend ()
		{
			Home = Path.Combine (Path.GetTempPath (), "pelvavan-tests-" + Guid.NewGuid ().ToString ("N"));
			Directory.CreateDirectory (Path.Combine (Home, "Documents"));
			Environment.SetEnvironmentVariable ("HOME", Home);
			var listener = new TcpListener (IPAddress.Loopback, 0);
			listener.Start ();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop ();
			Url = "http://127.0.0.1:" + port;
			app = MobileService.Program.Start (Url, Path.Combine (AppContext.BaseDirectory, "catalogue.json"));
			Environment.SetEnvironmentVariable ("PELVAVAN_REST_BASE", Url + "/MobileService.svc/Rest/");
			Environment.SetEnvironmentVariable ("PELVAVAN_LOCATIONS_URL", Url + "/files/locations.json");
			Environment.SetEnvironmentVariable ("PELVAVAN_INSTAGRAM_URL", Url + "/instagram/users/{0}/media/recent/?access_token={1}&count=50");
			PelvaVan.Core.Util.InitializeDatabase ();
		}

		public static void Ensure ()
		{
		}

		// The back end is down (the network drops) while the action runs, then starts again.
		public static void Down (Action action)
		{
			app.StopAsync ().Wait ();
			try {
				action ();
			} finally {
				app = MobileService.Program.Start (Url, Path.Combine (AppContext.BaseDirectory, "catalogue.json"));
			}
		}
	}
}
