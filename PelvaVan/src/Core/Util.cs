/*
 * Holds app-wide static state and startup helpers. InitializeDatabase builds a versioned SQLite
 * file path in the personal folder, creates the database only when that file is absent, then
 * registers the AutoMapper map that MapperToCart needs. CleanupDb closes the connection, deletes
 * the file and runs InitializeDatabase again. CallingApi awaits the API fetches one after another.
 * Each helper catches its own exceptions and writes them to the console.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Media;
using AutoMapper;

namespace PelvaVan.Core
{
	public class Util
	{
		public const string InstagramUserId = "YOUR_INSTAGRAM_USER_ID";
		public const string InstagramAccessToken = "YOUR_INSTAGRAM_ACCESS_TOKEN";
        /// <summary>
        /// Part of the file name, so changing it points the app at a new file, which
        /// InitializeDatabase then creates.
        /// </summary>
        public static int DBVersion = 10;
		public static User CurrentUser;
		public static string DBFile { get; set; }
		public static string DBPath { get; set; }
		public static int DefaultCountryId { get; set; }

		public Util ()
		{
		}

		public static void InitializeDatabase ()
		{
			try {

				// With DBVersion 10 this gives "PelvaVan_10.sqlite".
				DBFile = string.Format ("PelvaVan_{0}.sqlite", Util.DBVersion);
				DBPath = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), DBFile);

				var dbExists = File.Exists (DBPath);
				Console.WriteLine ("Created the dbFile: {0}", DBPath);

				if (!dbExists) {
					SQLClient.Instance.CreateDB ();
				}

				// Runs on every call, not only on creation, so MapperToCart works even when the
				// file already existed.
				AutoMapperCreate ();
			} catch (Exception ex) {

				Console.WriteLine ("InitializeDatabase :" + ex.Message);
			}
		}

		public static void AutoMapperCreate ()
		{
			Mapper.Initialize (cfg => cfg.CreateMap<Project, CartProject> ());
		}

		public static CartProject MapperToCart (Project project)
		{
			return Mapper.Map<Project, CartProject> (project);
		}

		public async static Task CallingApi ()
		{
			try {
				// Calls run in order; if one throws, the rest are skipped and the error is only
				// logged.
				await APIClient.Instance.GetCampaignList ();
				await APIClient.Instance.GetDonationType ();
				await APIClient.Instance.GetCountries ();
				await APIClient.Instance.GetGeneralDonationItems ();
				await APIClient.Instance.GetLocation ();
				await APIClient.Instance.GetDefaultCountry ();
				await APIClient.Instance.GetAllNews ();
				await APIClient.Instance.GetAboutUsContent ();
			} catch (Exception ex) {
				Console.WriteLine ("CallingApi :" + ex.Message);
			}
		}

		public static void CleanupDb ()
		{
			try {
				SQLClient.Instance.CloseConnection ();

				if (File.Exists (DBPath)) {
					File.Delete (DBPath);
				}

				// The file is gone by now, so InitializeDatabase takes the create path.
				InitializeDatabase ();
			} catch (Exception ex) {
				Console.WriteLine ("CleanupDb :" + ex.Message);
			}
		}
	}
}
