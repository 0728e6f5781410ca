/*
 * Wraps one sqlite-net connection to an on-device SQLite file behind a lazily created shared
 * instance, with per-table read, save and delete methods for the app's stored data. The first
 * access to Instance builds the client, which names the file from Util.DBVersion, stores the path
 * in Util and opens conn. CreateDB has to run before tables are queried, so that each type in
 * DatabaseTypes has a table. Every data method locks conn, so calls from different threads go
 * through the one connection one at a time. Most Save methods look a row up by a key, update it if
 * found and insert it otherwise, returning the affected row count.
 */
using System;
using System.Collections.Generic;
using SQLite;
using System.IO;
using Android.Util;
using System.Linq;
using PelvaVan.Core;

namespace PelvaVan.Core
{
    public class SQLClient
    {

        /// <summary>
        /// Guards only the creation of the shared instance; data access locks conn instead.
        /// </summary>
        private static object SyncObject = new object();

		/// <summary>
		/// Entity types that CreateDB turns into tables; an entity missing from this array never
		/// gets a table.
		/// </summary>
		private static Type[] DatabaseTypes = 
			new Type[]{ 
					typeof(User)
					,typeof(AboutUsContent)
					,typeof(Project)
					,typeof(CartProject)
					,typeof(News)
					,typeof(Campaign)
					,typeof(Country)
					,typeof(DonationType)
					,typeof(SMSProvider)
					,typeof(PaymentHistory)
					,typeof(Location)
					,typeof(Gallery)
                    ,typeof(GeneralDonation)
			};

        protected SQLiteConnection conn;

		#region con'tr
		/// <summary>
		/// Marked volatile so that a thread reading it outside the lock in Instance sees a client
		/// another thread has fully constructed.
		/// </summary>
		private static volatile SQLClient _instance;

		public SQLClient ()
		{
			try 
			{
                // The file name carries the database version, so a version of 3 gives
                // PelvaVan_3.sqlite, and a new version opens a different file from the old one.
                Util.DBFile = string.Format("PelvaVan_{0}.sqlite", Util.DBVersion);

                // Kept in Util so other code can reach the same file path.
                Util.DBPath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), Util.DBFile);

                // Makes the bundled e_sqlite3 library SQLitePCL's provider; this has to happen
                // before any raw SQLite call, including the config on the next line.
                SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_e_sqlite3());
                // Requests serialized threading mode, which SQLite accepts only before the library
                // is initialized, so it comes before the connection is opened.
                SQLitePCL.raw.sqlite3_config(SQLitePCL.raw.SQLITE_CONFIG_SERIALIZED);

				// The false argument makes sqlite-net store DateTime values as text rather than as
				// ticks.
				conn = new SQLiteConnection (Util.DBPath, false);
			} 
			catch (Exception ex) 
			{
				// The error is only written to the console, and construction still completes.
				Console.WriteLine ("SQlClient Error : " + ex.Message);
			}
		}
		/// <summary>
		/// Double-checked locking: the outer null test skips the lock once the instance exists, and
		/// the inner test stops two threads that both passed the outer test from each building a
		/// client.
		/// </summary>
		public static SQLClient Instance 
		{
			get 
			{
				if(_instance == null)
				{
					lock (SyncObject) 
					{
						if(_instance == null) 
						{
							_instance = new SQLClient ();
						}
					}
				}
				
				return _instance;
			}
		}

        /// <summary>
        /// Holds the conn lock for the whole action; because Monitor locks are re-entrant, the
        /// action can call this class's other methods on the same thread. sqlite-net commits when
        /// the action returns, and rolls back and rethrows if it throws.
        /// </summary>
        public void RunInTransaction(Action action)
        {
            lock (conn)
            {
                conn.RunInTransaction(action);
            }
        }
		#endregion

		#region Create DB	
		public void CreateDB()
		{
            lock (conn)
            {
                // CreateTable only creates a table that is not already there, so CreateDB can run
                // again against an existing file.
                foreach (Type t in DatabaseTypes)
                {
                    conn.CreateTable(t);
                    Console.WriteLine("Created table : {0}", t);
                }
            }
			
		}

        /// <summary>
        /// Closes and disposes the connection and clears the singleton, so the next Instance access
        /// builds a new client that reopens the file.
        /// </summary>
        public void CloseConnection()
        {
            lock (conn)
            {
                conn.Close();
                conn.Dispose();
                conn = null;
            }
            _instance = null;
        }
		#endregion CreateDB

        #region Core
		/*Core*/
		//User
		public User GetUserByEmail(string username){
			// These methods lock on the connection object itself, as every use of conn does.
			lock (conn) {
				// Matches the input against UserName or Email, so either one finds the user; when
				// several rows match, the first one returned is used.
				var result = conn.Table<User>().Where(u=> u.UserName == username || u.Email == username).ToList();
				if(result.Count > 0){
					return result [0];
				}
				return null;
			}
		}
		public int SaveUser(User user){
			lock (conn) {
				// The UserID lookup chooses between update and insert; calling UpdateUser while
				// already holding the lock works because the lock is re-entrant.
				var result = conn.Table<User>().Where(u=> u.UserID == user.UserID).ToList();
				if(result.Count > 0){
					return UpdateUser(user);
				}
				return conn.Insert (user);
			}
		}
		public int UpdateUser(User user){
			lock (conn) {
				return conn.Update (user);
			}
		}
		/*Core*/
		//About Us
		public List<AboutUsContent> GetAboutUsContent(){
			lock (conn) {
				return conn.Table<AboutUsContent> ().ToList ();
			}
		}
		public int SaveAboutUsContent(AboutUsContent obj){
			lock (conn) {
				var result = conn.Table<AboutUsContent>().Where(u=> u.ID == obj.ID).ToList();
				if(result.Count > 0){
					return UpdateAboutUsContent(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdateAboutUsContent(AboutUsContent obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}

		public List<Project> GetProject(int DonationTypeID){
			lock (conn) {
				// Returns an empty list when no project has that DonationTypeID.
				return conn.Table<Project>().Where (x => x.DonationTypeID == DonationTypeID).ToList ();
			}
		}
		public List<Project> GetAllProject(){
			lock (conn) {
				return conn.Table<Project>().ToList ();
			}
		}
		public int SaveProject(Project obj){
			lock (conn) {
				var result = conn.Table<Project>().Where(u=> u.ID == obj.ID).ToList();
				if(result.Count > 0){
					return UpdateProject(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdateProject(Project obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
		public int DeleteProject(Project obj){
			lock (conn) {
				return conn.Delete(obj);
			}
		}
		public int DeleteAllProject(){
			lock (conn) {
				return conn.DeleteAll<Project>();
			}
		}

		//PROJECT CART
		public List<CartProject> GetAllProjectIsCheckout(){
			lock (conn) {
				return conn.Table<CartProject> ().ToList ();
			}
		}
		/// <summary>
		/// A project counts as in the cart only when a CartProject row matches all three of its
		/// country, item and donation type ids.
		/// </summary>
		public bool GetProjectIsCheckout(Project obj){
			try 
			{
				lock (conn) {
					var result = conn.Table<CartProject>().Where(u=> u.DonationItemCountryID == obj.DonationItemCountryID && u.DonationItemID == obj.DonationItemID && u.DonationTypeID == obj.DonationTypeID).ToList();
					if(result.Count > 0){
						return true;
					}
					return false;
				}
			} 
			catch (Exception ex) 
			{
				Console.WriteLine ("GetProjectIsCheckout : " + ex.Message);
				// Any query failure is reported as not in the cart.
				return false;
			}
		}
		public void SaveCartProject(CartProject obj){
			try {
				lock (conn) {
					var result = conn.Table<CartProject>().Where(u=> u.DonationItemCountryID == obj.DonationItemCountryID && u.DonationItemID == obj.DonationItemID && u.DonationTypeID == obj.DonationTypeID).ToList();
					// Inserts only when no row has the same three ids, so adding one project twice
					// keeps a single cart row; the caller is not told which case happened.
					if(result.Count == 0){
						conn.Insert (obj);
					}
				}
			} catch (Exception ex) {
				Console.WriteLine ("SaveCartProject : " + ex.Message);
			}
		}
		public void DeleteCartProject(CartProject obj){
			try {
                lock (conn)
                {
                    // The ? placeholders bind in order to the three arguments to Execute, and
                    // every cart row with that id triple is removed.
                    var query = "delete from CartProject where DonationItemCountryID=? and DonationItemID=? and DonationTypeID=?";

                    conn.Execute(query, obj.DonationItemCountryID, obj.DonationItemID, obj.DonationTypeID);
                }
			} catch (Exception ex) {
				Console.WriteLine ("DeleteCartProject : " + ex.Message);
			}
		}
		public int DeleteAllCartProject(){
			lock (conn) {
				return conn.DeleteAll<CartProject>();
			}
		}
		/*Core*/
		//NEWS
		public List<News> GetAllNews(){
			lock (conn) {
				// Newest first by NewsDate.
				return conn.Table<News> ().OrderByDescending(o=> o.NewsDate).ToList ();
			}
		}
		public int SaveNews(News obj){
			lock (conn) {
				// InsertOrReplace keys on the primary key, so an item whose key is already stored
				// overwrites that row without a prior lookup.
				return conn.InsertOrReplace (obj);
			}
		}
		public int UpdateNews(News obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
		public List<int> GetAllNewsID(){
			lock (conn) {
				// Only NewsID is selected, so the News objects built by Query have just that field
				// set; ids come back ascending, so stored 7, 2, 5 return [2, 5, 7].
				var query = "SELECT NewsID FROM News order by NewsID";
				var result = conn.Query<News> (query);
				return result.Select (x => x.NewsID).ToList();
			}
		}
		public int RemoveByNews(int Id){
			lock (conn) {
				// Delete<T>(key) removes by primary key, so Id has to be a News primary key value.
				return conn.Delete<News> (Id);
			}
		}
		/*Core*/
		//CAMPAIGN	
		public List<Campaign> GetAllCampaign(){
			lock (conn) {
				return conn.Table<Campaign> ().ToList ();
			}
		}
		public int SaveCampaign(Campaign obj){
			lock (conn) {
				var result = conn.Table<Campaign>().Where(c=> c.ID == obj.ID).ToList();
				if(result.Count > 0){
					return UpdateCampaign(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdateCampaign(Campaign obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
		public List<int> GetAllCampaignID(){
			lock (conn) {
				var query = "SELECT ID FROM Campaign order by ID";
				var result = conn.Query<Campaign> (query);
				return result.Select (x => x.ID).ToList();
			}
		}
		public int RemoveByCampaign(int CampaignId){
			lock (conn) {
				return conn.Delete<Campaign> (CampaignId);
			}
		}
		/*Core*/
		//PaymentHistory	
		public List<PaymentHistory> GetAllPaymentHistory(){
			lock (conn) {
				// Newest first by CreatedDate.
				return conn.Table<PaymentHistory> ().OrderByDescending(o=> o.CreatedDate).ToList ();
			}
		}
		public int SavePaymentHistory(PaymentHistory obj){
			lock (conn) {
				// Rows are matched on ID, and the stored PaymentHistoryID is copied onto obj, so
				// Update, which sqlite-net matches by primary key, receives the stored value.
				var result = conn.Table<PaymentHistory>().Where(c=> c.ID == obj.ID).ToList();
				if(result.Count > 0){
					obj.PaymentHistoryID = result[0].PaymentHistoryID;
					return UpdatePaymentHistory(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdatePaymentHistory(PaymentHistory obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
        public int DeleteAllPaymentHistory()
        {
			lock (conn) {
                return conn.DeleteAll<PaymentHistory>();
			}
		}

		//Country	
		public List<Country> GetAllCountry(){
			lock (conn) {
				return conn.Table<Country> ().ToList ();
			}
		}
		/// <summary>
		/// Looks up by the CountryID column and returns the first match, or null.
		/// </summary>
		public Country GetCountryByCode(int CountryID){
			lock (conn) {
				var result = conn.Table<Country>().Where(x=> x.CountryID == CountryID).ToList();
				if(result.Count > 0){
					return result [0];
				}
				return null;
			}
		}
		public int SaveCountry(Country obj){
			lock (conn) {
				// Matched on CountryID; the stored ID is copied onto obj before the update, as in
				// SavePaymentHistory.
				var result = conn.Table<Country>().Where(c=> c.CountryID == obj.CountryID).ToList();
				if(result.Count > 0){
					obj.ID = result[0].ID;
					return UpdateCountry(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdateCountry(Country obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
		public List<int> GetAllCountryID(){
			lock (conn) {
				var query = "SELECT CountryID FROM Country order by CountryID";
				var result = conn.Query<Country> (query);
				return result.Select (x => x.CountryID).ToList();
			}
		}
		public int RemoveByCountry(int CountryId){
			lock (conn) {
				// Deletes through a predicate on CountryID rather than by primary key, removing
				// every row with that CountryID and returning the count.
				return conn.Table<Country> ().Delete (x => x.CountryID == CountryId);
			}
		}


		//DonationType	
		public List<DonationType> GetAllDonationType(){
			lock (conn) {
				return conn.Table<DonationType> ().ToList ();
			}
		}
		public int SaveDonationType(DonationType obj){
			lock (conn) {
				// Matched on ID, with the stored DonationTypeID copied onto obj before the update.
				var result = conn.Table<DonationType>().Where(d=> d.ID == obj.ID).ToList();
				if(result.Count > 0){
					obj.DonationTypeID = result[0].DonationTypeID;
					return UpdateDonationType(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdateDonationType(DonationType obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
		public List<int> GetAllDonationTypeID(){
			lock (conn) {
				var query = "SELECT ID FROM DonationType order by ID";
				var result = conn.Query<DonationType> (query);
				return result.Select (x => x.ID).ToList();
			}
		}
		public int RemoveByDonationType(int DonationTypeId){
			lock (conn) {
				return conn.Table<DonationType> ().Delete (x => x.ID == DonationTypeId);
			}
		}

		//GeneralDonation	
		public List<GeneralDonation> GetAllGeneralDonation(){
			lock (conn) {
				return conn.Table<GeneralDonation> ().ToList ();
			}
		}
        public int SaveGeneralDonation(GeneralDonation obj){
			lock (conn) {
                // Matched on ID, with the stored GeneralDonationID copied onto obj before the
                // update.
                var result = conn.Table<GeneralDonation>().Where(d=> d.ID == obj.ID).ToList();
				if(result.Count > 0){
					obj.GeneralDonationID = result[0].GeneralDonationID;
					return UpdateGeneralDonation(obj);
				}
				return conn.Insert (obj);
			}
		}
        public int UpdateGeneralDonation(GeneralDonation obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}
        public List<int> GetAllGeneralDonationID(){
			lock (conn) {
				var query = "SELECT ID FROM GeneralDonation order by ID";
                var result = conn.Query<GeneralDonation> (query);
				return result.Select (x => x.ID).ToList();
			}
		}
        public int RemoveByGeneralDonation(int Id){
			lock (conn) {
                return conn.Table<GeneralDonation> ().Delete (x => x.ID == Id);
			}
		}

		//SMSProvider	
		public int SaveSMSProvider(SMSProvider obj){
			lock (conn) {
				var result = conn.Table<SMSProvider>().Where(d=> d.ID == obj.ID).ToList();
				if(result.Count > 0){
					return UpdateSMSProvider(obj);
				}
				return conn.Insert (obj);
			}
		}
		public int UpdateSMSProvider(SMSProvider obj){
			lock (conn) {
				return conn.Update (obj);
			}
		}


		//Location	

		public int SaveLocation(Location location)
		{
			lock (conn) 
			{
				var result = conn.Table<Location>().Where(u=> u.ID == location.ID).ToList();
				if(result.Count > 0){
					return UpdateLocation(location);
				}
				return conn.Insert(location);
			}
		}
		public List<Location> GetAllLocation(){
			lock (conn) {
				return conn.Table<Location> ().ToList ();
			}
		}
		public int UpdateLocation(Location location)
		{
			lock (conn) {
				return conn.Update (location);
			}
		}
		/// <summary>
		/// Removes every Location row and returns how many were deleted.
		/// </summary>
		public int DeleteLocation()
		{
			lock (conn) {
				return conn.DeleteAll<Location>();
			}
		}
		public List<int> GetAllLocationID(){
			lock (conn) {
				var query = "SELECT ID FROM Location order by ID";
				var result = conn.Query<Location> (query);
				return result.Select (x => x.ID).ToList();
			}
		}
		public int RemoveByLocation(int Id){
			lock (conn) {
				// Deletes by primary key, unlike RemoveByCountry's column predicate.
				return conn.Delete<Location> (Id);
			}
		}

		/*Core*/
		//Gallery Banner	
		public int SaveGallery(List<Gallery> lstGallery){
			lock (conn) {
				// InsertAll adds the whole list inside one transaction by default and returns the
				// number inserted; no existing rows are looked up first.
				return conn.InsertAll (lstGallery);
			}
		}
		public List<Gallery> GetAllGallery() {
			lock (conn) {
				return conn.Table<Gallery> ().ToList ();
			}
		}
		public int DeleteGallery(){
			lock (conn) {
				// Clears every gallery row and returns the count removed.
				return conn.DeleteAll<Gallery>();
			}
		}
	}
        #endregion
}
