/*
 * Fetches data from a REST donation service and a few external JSON sources, and copies the
 * results into the local store behind SQLClient.Instance. GET calls go through the shared
 * HttpClient in _client, while POST calls build a new HttpWebRequest each time. Both paths
 * deserialize with Newtonsoft.Json, ignoring unknown members and nulls, and turn any exception
 * into a logged null or default result. Most endpoint methods follow one pattern: send the
 * request, read the envelope's Status, and only on "Success" deserialize Result into model objects
 * and save them. Several list syncs also delete local rows whose IDs the server no longer returns,
 * so a successful call leaves that table matching the server list.
 */
using System;
using Newtonsoft.Json;
using System.Net.Http;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text;
using System.Net;
using System.Net.Http.Headers;
using System.Dynamic;
using Xamarin.Auth;

namespace PelvaVan.Core
{
	/// <summary>
	/// Holds one HttpClient for GET calls. Instance hands out a single shared object, although the
	/// public constructor also allows separate ones.
	/// </summary>
	public class APIClient
	{
		/// <summary>
		/// Created on first access and reused afterwards, so every caller going through Instance
		/// shares the same _client.
		/// </summary>
		public static APIClient Instance
		{
			get
			{
				if(_instance == null){
					_instance = new APIClient();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Reused for every GET, including the absolute-URL and Instagram calls; the POST helpers
		/// don't use it.
		/// </summary>
		public HttpClient _client;

		private static APIClient _instance;

		// Each address can be pointed elsewhere (the back-end replacement) by an environment variable.
		public static readonly string RestServiceBaseAddress = Environment.GetEnvironmentVariable ("PELVAVAN_REST_BASE") ?? "http://donations.example:1000/MobileService.svc/Rest/";
		/// <summary>
		/// This is a full URL, not relative to RestServiceBaseAddress; only GetLocation reads it,
		/// through ProcessGetRequestAsyncFix. These static addresses are read once when the type is
		/// initialized, so changing the variables later has no effect on a running process.
		/// </summary>
		public static readonly string LocationsAddress = Environment.GetEnvironmentVariable ("PELVAVAN_LOCATIONS_URL") ?? "https://files.example/locations.json";
		/// <summary>
		/// A composite format string: GetInstagramGallery fills {0} with the user ID and {1} with
		/// the access token.
		/// </summary>
		public static readonly string InstagramMediaAddress = Environment.GetEnvironmentVariable ("PELVAVAN_INSTAGRAM_URL") ?? "https://api.instagram.com/v1/users/{0}/media/recent/?access_token={1}&count=50";

		public APIClient()
		{
			_client = new HttpClient();
		}

		/// <summary>
		/// POSTs the body as UTF-8 to RestServiceBaseAddress plus uri and deserializes the reply
		/// into T. Any failure is logged and turned into default(T), which is null for a class
		/// type. This covers a network error, a non-2xx status (GetResponseAsync throws
		/// WebException for those) and JSON that can't be parsed.
		/// </summary>
		public async Task<T> ProcessRequestAsync<T>(string uri, string contentType, JObject body)
		{
			try
			{
                System.Console.Error.WriteLine("{0}", RestServiceBaseAddress + uri);
				HttpWebRequest req = WebRequest.Create(RestServiceBaseAddress + uri) as HttpWebRequest;
				req.ContentType = contentType;
				req.Method = "POST";

				req.ContentLength = body.ToString().Length;

				byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
				// The UTF-8 byte count is what actually goes into the stream. For non-ASCII text
				// it is larger than the character count set just above ("é" is one char but two
				// bytes), so this must be the final ContentLength or the header would not match
				// the body.
				req.ContentLength = bytes.Length;

				// The request stream must be written and closed before GetResponseAsync, which
				// sends the request and waits for the reply.
				using (var reqStream = await req.GetRequestStreamAsync())
				{
					reqStream.Write(bytes, 0, bytes.Length);
					reqStream.Close();
				}

				using (WebResponse resp = await req.GetResponseAsync())
				{   
					HttpWebResponse httpWebResponse = resp as HttpWebResponse;
					using (StreamReader reader = new StreamReader(httpWebResponse.GetResponseStream()))
					{
						Console.WriteLine("Finished : {0}", uri);
						string result = reader.ReadToEnd();
						// MissingMemberHandling.Ignore lets the server add fields without breaking
						// deserialization. NullValueHandling.Ignore leaves a property at its
						// default when the JSON holds null.
						return JsonConvert.DeserializeObject<T>(result,
							new JsonSerializerSettings{ 
								MissingMemberHandling = MissingMemberHandling.Ignore,  
								NullValueHandling = NullValueHandling.Ignore 
							});
					}
				}
			} catch (Exception e) {
                Console.WriteLine("ProcessRequestAsync : "+e.Message);
				//Something went wrong
			}

			// Reached only after an exception. The callers below then hit a NullReferenceException
			// when they read .Status, and their own catch logs it.
			return default(T);
		}

        /// <summary>
        /// Uses the same POST pipeline as ProcessRequestAsync, but always deserializes to
        /// CheckOutDonation whatever T is given, and returns null on any failure.
        /// </summary>
        public async Task<CheckOutDonation> NewProcessRequestAsync<T>(string uri, string contentType, JObject body)
        {
            try
            {
                System.Console.Error.WriteLine("{0}", APIClient.RestServiceBaseAddress + uri);
                HttpWebRequest req = WebRequest.Create(APIClient.RestServiceBaseAddress + uri) as HttpWebRequest;
                req.ContentType = contentType;
                req.Method = "POST";

                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString());
                req.ContentLength = bytes.Length;

                using (var reqStream = await req.GetRequestStreamAsync())
                {
                    reqStream.Write(bytes, 0, bytes.Length);
                    reqStream.Close();
                }

                using (WebResponse resp = await req.GetResponseAsync())
                {   
                    HttpWebResponse httpWebResponse = resp as HttpWebResponse;
                    using (StreamReader reader = new StreamReader(httpWebResponse.GetResponseStream()))
                    {
                        Console.WriteLine("Finished : {0}", uri);
                        string result = reader.ReadToEnd();
                        return JsonConvert.DeserializeObject<CheckOutDonation>(result,
                            new JsonSerializerSettings{ 
                                MissingMemberHandling = MissingMemberHandling.Ignore,  
                                NullValueHandling = NullValueHandling.Ignore 
                            });
                    }
                }
            } catch (Exception e) {
                Console.WriteLine("NewProcessRequestAsync : "+e.Message);
                //Something went wrong
            }

            return null;
        }

		/// <summary>
		/// GETs RestServiceBaseAddress plus uri through the shared _client. The HTTP status code is
		/// not inspected, so whatever body comes back, including an error page, goes to the
		/// deserializer. A non-JSON body throws inside the try and yields default(T).
		/// </summary>
		public async Task<T> ProcessGetRequestAsync<T>(string uri, string contentType)
		{
			HttpResponseMessage response;
			try
			{
				// Only the part before '?' is logged, so query values such as the login password
				// never reach the log. The null guard keeps Split from throwing when uri is null.
				System.Console.Error.WriteLine("[URI] : {0}", RestServiceBaseAddress + (uri ?? string.Empty).Split('?')[0]);
				response = await _client.GetAsync(RestServiceBaseAddress + uri);
				var responseContent = await response.Content.ReadAsStringAsync();
				return JsonConvert.DeserializeObject<T>(responseContent,
					new JsonSerializerSettings{ 
						MissingMemberHandling = MissingMemberHandling.Ignore,  
						NullValueHandling = NullValueHandling.Ignore 
					});

			} catch (Exception e) {
				Console.WriteLine("ProcessGetRequestAsync "+e.Message);
				//Something went wrong
			}
			return default(T);
		}

		/// <summary>
		/// Same as ProcessGetRequestAsync, except uri is used as a complete address and is logged
		/// in full, query included.
		/// </summary>
		public async Task<T> ProcessGetRequestAsyncFix<T>(string uri, string contentType)
		{
			HttpResponseMessage response;
			try
			{
				System.Console.Error.WriteLine("[URI] : {0}", uri);
				response = await _client.GetAsync(uri);
				var responseContent = await response.Content.ReadAsStringAsync();
				return JsonConvert.DeserializeObject<T>(responseContent,
					new JsonSerializerSettings{ 
						MissingMemberHandling = MissingMemberHandling.Ignore,  
						NullValueHandling = NullValueHandling.Ignore 
					});

			} catch (Exception e) {
				Console.WriteLine("ProcessGetRequestAsyncFix "+e.Message);
				//Something went wrong
			}
			return default(T);
		}

		/// <summary>
		/// Returns true only when the server answers Success and the returned user has a non-empty
		/// DonorInfoID. A Success without a DonorInfoID still saves the user but returns false.
		/// </summary>
		public async Task<bool> Login(string username, string password)
		{
			JResponse response = null;
			try
			{
				// EscapeDataString keeps reserved characters from breaking the query: a password
				// "a&b=c" is sent as "a%26b%3Dc" instead of adding an extra parameter. Null
				// credentials are sent as empty values.
				response = await ProcessGetRequestAsync<JResponse>("AuthenticateUser?userName="+Uri.EscapeDataString(username ?? string.Empty)+"&password="+Uri.EscapeDataString(password ?? string.Empty), "application/json");
				// A missing or empty Status counts as "Failure", and the comparison ignores case,
				// so "success" also passes. If the request failed, response is null and reading
				// Status throws; the catch logs this and the method returns false. The same check
				// is repeated in the methods below.
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					Console.WriteLine("Succefully Logged In ");
					User result = JsonConvert.DeserializeObject<User>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					// Saved before the DonorInfoID test, so the local user record is written even
					// when login then reports false.
					SQLClient.Instance.SaveUser(result);

					if(!string.IsNullOrEmpty(result.DonorInfoID)){
						return true;
					}
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("Login Error : "+x.Message);
			}
			return false;
		}

		/// <summary>
		/// Refreshes the stored user from the server. Returns the envelope's ToString() whatever
		/// the status, or null when no response was obtained, because the null response throws on
		/// .Status and falls through to the final return.
		/// </summary>
		public async Task<string> GetUserProfile(string donorId)
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetUserProfile?donorID="+donorId, "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					User result = JsonConvert.DeserializeObject<User>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					SQLClient.Instance.SaveUser(result);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetUserProfile Error : "+x.Message);
			}
			return response != null ? response.ToString() : null;
		}

		/// <summary>
		/// On success, stores the server's default country ID in Util.DefaultCountryId; otherwise
		/// that value is left unchanged. The return value follows the same rule as GetUserProfile.
		/// </summary>
		public async Task<string> GetDefaultCountry()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("DefaultCountry", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					Country result = JsonConvert.DeserializeObject<Country>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					Console.WriteLine("Default Country is : "+result.NameEN);
					Util.DefaultCountryId = result.CountryID;
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("DefaultCountry Error : "+x.Message);
			}
			return response != null ? response.ToString() : null;
		}

		/// <summary>
		/// Returns the parsed detail only on Success. Any other status, a failed request or a parse
		/// error gives null.
		/// </summary>
		public async Task<TransactionDetail> GetTransactionDetail(string transactionGUID)
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetTransactionDetail?transactionGUID="+transactionGUID, "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					TransactionDetail result = JsonConvert.DeserializeObject<TransactionDetail>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					Console.WriteLine("TransactionDetail is : "+result.DEGTransactionNumber);
					return result;
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetTransactionDetail Error : "+x.Message);
			}
			return null;
		}

		/// <summary>
		/// Sends the contact form as a JSON POST, with ID as an empty string. Returns the
		/// envelope's string form without checking Status, so a server-side failure still yields a
		/// non-null string; only a failed request gives null.
		/// </summary>
		public async Task<string> ContactUs(string email, string message, string name, string title)
		{
			try {
				JObject obj = new JObject();
				obj.Add("Email", email);
				obj.Add("ID", string.Empty);
				obj.Add("Message", message);
				obj.Add("Name", name);
				obj.Add("Title", title);
				var response = await ProcessRequestAsync<JResponse>("ContactUs", "application/json", obj);
				return response != null ? response.ToString() : null;
				
			}
			catch (Exception x)
			{
				Console.WriteLine("ContactUs Error : "+x.Message);
			}
			return null;
		}

		/// <summary>
		/// Returns the envelope even when Status is not Success, so the caller can inspect it; null
		/// means the request itself failed. On success the returned user is saved locally.
		/// </summary>
		public async Task<JResponse> CreateUser(JObject payload)
		{
			JResponse response = null;
			try
			{
				response = await ProcessRequestAsync<JResponse>("CreateUser", "application/json", payload);
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					User result = JsonConvert.DeserializeObject<User>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					SQLClient.Instance.SaveUser(result);
				}
				return response;
			}

			catch (Exception x)
			{
				Console.WriteLine("CreateUser Error : "+x.Message);
			}
			return null;
		}

		/// <summary>
		/// Mirrors CreateUser, but on success calls UpdateUser on the local store rather than
		/// SaveUser.
		/// </summary>
		public async Task<JResponse> UpdateUserProfile(JObject payload)
		{
			JResponse response = null;
			try
			{
				response = await ProcessRequestAsync<JResponse>("UpdateUserProfile", "application/json", payload);
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					User result = JsonConvert.DeserializeObject<User>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					SQLClient.Instance.UpdateUser(result);
				}
				return response;
			}

			catch (Exception x)
			{
				Console.WriteLine("UpdateUserProfile Error : "+x.Message);
			}
			return null;
		}

		/// <summary>
		/// On success, saves each About Us entry without removing local entries the server no
		/// longer lists.
		/// </summary>
		public async Task<string> GetAboutUsContent()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetAboutUsContent", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<AboutUsContent> result = JsonConvert.DeserializeObject<List<AboutUsContent>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachAboutUs in result)
						SQLClient.Instance.SaveAboutUsContent(eachAboutUs);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetAboutUsContent Error : "+x.Message);
			}
			return response != null ? response.ToString() : null;
		}

		/// <summary>
		/// A call written as GetAllDonationItems() resolves to this parameterless overload, because
		/// C# prefers the candidate that needs no default arguments filled in. The countryID
		/// overload runs only when an argument is passed. Projects are saved without deleting any
		/// existing ones.
		/// </summary>
		public async Task GetAllDonationItems()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetAllDonationItems", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<Project> result = JsonConvert.DeserializeObject<List<Project>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachProject in result)
						SQLClient.Instance.SaveProject(eachProject);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetAllDonationItems Error : "+x.Message);
			}
		}

		/// <summary>
		/// Same as the parameterless overload but adds countryID to the query; passing 0 sends
		/// countryID=0 explicitly.
		/// </summary>
		public async Task GetAllDonationItems(int countryID=0)
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetAllDonationItems?countryID="+countryID, "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<Project> result = JsonConvert.DeserializeObject<List<Project>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachProject in result)
						SQLClient.Instance.SaveProject(eachProject);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetAllDonationItems Error : "+x.Message);
			}
		}

		//donationTypeID = Unique Indetifier of donation type
		public async Task GetDonationItemsList(int donationTypeID,int countryID=0)
		{
			JResponse response = null;
			try
			{
				// donationTypeID and countryID both go into the query; countryID defaults to 0
				// when omitted.
				response = await ProcessGetRequestAsync<JResponse>("GetDonationItemsList?donationTypeID="+donationTypeID+"&countryID="+countryID, "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<Project> result = JsonConvert.DeserializeObject<List<Project>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					// The whole project table is cleared and refilled, so after a successful call
					// it holds only this type and country's items. On failure the delete is never
					// reached and the old rows stay.
					SQLClient.Instance.DeleteAllProject();
					foreach(var eachProject in result)
						SQLClient.Instance.SaveProject(eachProject);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetDonationItemsList Error : "+x.Message);
			}
		}

		public async Task GetAllNews()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetAllNews", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					// Syncs by difference: start from all local IDs, strike out each ID the server
					// returns while saving that item, then delete whatever remains. For local
					// {1,2,3} and server {2,3,4}, items 2, 3 and 4 are saved and 1 is removed. No
					// deletion happens until every returned item has been saved.
					List<int> allIDs = SQLClient.Instance.GetAllNewsID();
					List<News> result = JsonConvert.DeserializeObject<List<News>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachNews in result)
                    {
                        // List.Remove drops only the first matching entry and quietly ignores IDs
                        // that aren't present, such as a new item 4.
                        allIDs.Remove(eachNews.NewsID);
                        SQLClient.Instance.SaveNews(eachNews);
                    }
                    foreach(var eachID in allIDs)
                    {
                        SQLClient.Instance.RemoveByNews(eachID);
                    }
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetAllNews Error : "+x.Message);
			}
		}

		public async Task GetCampaignList()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetCampaignList", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					// Same difference sync as GetAllNews, keyed on Campaign.ID.
					List<int> allIDs = SQLClient.Instance.GetAllCampaignID();
					List<Campaign> result = JsonConvert.DeserializeObject<List<Campaign>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachCampaign in result)
                    {
                        allIDs.Remove(eachCampaign.ID);
						SQLClient.Instance.SaveCampaign(eachCampaign);
                    }
                    foreach(var eachID in allIDs)
                    {
                        SQLClient.Instance.RemoveByCampaign(eachID);
                    }
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetCampaignList Error : "+x.Message);
			}
		}

		public async Task GetAllPaymentHistory(string UserId)
		{
			JResponse response = null;
			try
			{
				// The user ID is placed directly into the query string. Each returned row is
				// saved, and rows missing from the reply are not removed.
				response = await ProcessGetRequestAsync<JResponse>(string.Format("PaymentTransactionHistory?userID={0}", UserId), "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<PaymentHistory> result = JsonConvert.DeserializeObject<List<PaymentHistory>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachPaymentHistory in result)
						SQLClient.Instance.SavePaymentHistory(eachPaymentHistory);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetAllPaymentHistory Error : "+x.Message);
			}
		}

		public async Task<string> GetCountries()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetCountries", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					// Same difference sync as GetAllNews, keyed on CountryID. Returns the
					// envelope's string form or null.
					List<int> allIDs = SQLClient.Instance.GetAllCountryID();
					List<Country> result = JsonConvert.DeserializeObject<List<Country>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachCountry in result)
					{
                        allIDs.Remove(eachCountry.CountryID);
						SQLClient.Instance.SaveCountry(eachCountry);
					}
                    foreach(var eachID in allIDs)
                    {
                        SQLClient.Instance.RemoveByCountry(eachID);
                    }
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetCountries Error : "+x.Message);
			}
			return response != null ? response.ToString() : null;
		}

		public async Task GetDonationType()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetDonationTypesList", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<int> allIDs = SQLClient.Instance.GetAllDonationTypeID();
					Console.WriteLine("Succefully Logged In ");
					List<DonationType> result = JsonConvert.DeserializeObject<List<DonationType>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
                    //ID:0
                    result.Insert(0, new DonationType{ ID = 0
                                                     , ImageURL = "https://files.example/icon/1.png"
                        	,NameAR = "التبرعات العامة"
            				,NameEN = "General Donation"
                    });
                    // The fixed General Donation entry with ID 0 is put first and saved like a
                    // server item. Removing 0 here (the loop below repeats it) ensures the row
                    // with ID 0 survives the stale-row cleanup even though the server list need
                    // not include it.
                    allIDs.Remove(0);

					foreach(var eachDonationType in result)
                    {
                        allIDs.Remove(eachDonationType.ID);
						SQLClient.Instance.SaveDonationType(eachDonationType);		
                    }
                    foreach(var eachID in allIDs)
                    {
                        SQLClient.Instance.RemoveByDonationType(eachID);
                    }
                    
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetDonationType Error : "+x.Message);
			}
		}

		public async Task GetLocation()
		{
			JResponse response = null;
			try
			{
				// Uses the Fix variant because LocationsAddress is an absolute URL outside the
				// REST service. The file is still expected to use the same Status/Result envelope.
				response = await ProcessGetRequestAsyncFix<JResponse>(LocationsAddress, "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					// Same difference sync as GetAllNews, keyed on Location.ID.
					List<int> allIDs = SQLClient.Instance.GetAllLocationID();
					List<Location> result = JsonConvert.DeserializeObject<List<Location>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachLocation in result)
					{
                        allIDs.Remove(eachLocation.ID);
						SQLClient.Instance.SaveLocation(eachLocation);
					}
                    foreach(var eachID in allIDs)
                    {
                        SQLClient.Instance.RemoveByLocation(eachID);
                    }
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetLocation Error : "+x.Message);
			}
		}

		public async Task<string> GetSMSProvider()
		{
			JResponse response = null;
			try
			{
				// On success, saves each SMS provider without pruning old ones. Returns the
				// envelope's string form or null.
				response = await ProcessGetRequestAsync<JResponse>("GetSMSList", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					Console.WriteLine("Succefully Logged In ");
					List<SMSProvider> result = JsonConvert.DeserializeObject<List<SMSProvider>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
					foreach(var eachSMSProvider in result)
						SQLClient.Instance.SaveSMSProvider(eachSMSProvider);
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetSMSProvider Error : "+x.Message);
			}
			return response != null ? response.ToString() : null;
		}

		public async Task GetInstagramGallery()
		{
			try{
				// Fills {0} with the user ID and {1} with the access token in
				// InstagramMediaAddress.
				var requestUrl = string.Format(InstagramMediaAddress,
                                               "INSTAGRAM_USER_ID", "INSTAGRAM_ACCESS_TOKEN");
				var msg = await _client.GetAsync(requestUrl);
				var jsonString = await msg.Content.ReadAsStringAsync();

				// This reply is not a Status/Result envelope; media items are read from its
				// top-level data array.
				JObject responseObject = JObject.Parse(jsonString);
				var mediaItems = responseObject.SelectToken("data") as JArray;

				// The gallery is cleared before any item is parsed. If parsing throws part-way,
				// for instance on a missing id or image url, the catch runs and the gallery stays
				// empty until the next successful call.
				SQLClient.Instance.DeleteGallery();
				List<Gallery> allGalleries = new List<Gallery>();
				foreach (var element in mediaItems)
				{
					Gallery eachGallery = new Gallery(){
						InstagramId = element.SelectToken("id").ToString(),
						ImageUrl = element.SelectToken("images.standard_resolution.url").ToString()
					};
					// Each entry is built first but kept only when type is exactly "image"
					// (ordinal, case-sensitive), so other media types are dropped.
					if(element.SelectToken("type").ToString().Equals("image"))
					{
						allGalleries.Add(eachGallery);
					}
				}
				// All kept images are saved in one call after the loop.
				SQLClient.Instance.SaveGallery(allGalleries);
			}
			catch (Exception x)
			{
				Console.WriteLine("GetInstagramGallery Error : " + x.Message);
			}
		}
		
        public async Task<string> GetGeneralDonationItems()
		{
			JResponse response = null;
			try
			{
				response = await ProcessGetRequestAsync<JResponse>("GetGeneralDonationItems", "application/json");
				string strStatus = (response.Status != null && !string.IsNullOrEmpty(response.Status))?response.Status : "Failure";
				if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
				{
					List<GeneralDonation> result = JsonConvert.DeserializeObject<List<GeneralDonation>>(response.Result.ToString(),
						new JsonSerializerSettings{ 
							MissingMemberHandling = MissingMemberHandling.Ignore,  
							NullValueHandling = NullValueHandling.Ignore 
						});
                    // The local IDs are read after deserializing, but the difference sync is
                    // otherwise the same as in GetAllNews, keyed on GeneralDonation.ID.
                    List<int> allIDs = SQLClient.Instance.GetAllGeneralDonationID();
                    
					foreach(var eachGeneralDonation in result)
                    {
                        allIDs.Remove(eachGeneralDonation.ID);
						SQLClient.Instance.SaveGeneralDonation(eachGeneralDonation);
                    }
                    foreach(var eachID in allIDs)
                    {
                        SQLClient.Instance.RemoveByGeneralDonation(eachID);
                    }
				}
			}
			catch (Exception x)
			{
				Console.WriteLine("GetGeneralDonationItems Error : "+x.Message);
			}
            return response != null ? response.ToString() : null;
		}

        public async Task<CheckOutDonation> GetCheckOutDonationItems(JObject payload)
        {
            CheckOutDonation checkOutDonation = null;
            try
            {
                checkOutDonation = await NewProcessRequestAsync<CheckOutDonation>("CheckOutDonationItems", "application/json", payload);
                // A null result from a failed POST throws on .Status and lands in the catch. So a
                // failed request, a parse error or any status other than Success all return null.
                string strStatus = (checkOutDonation.Status != null && !string.IsNullOrEmpty(checkOutDonation.Status))?checkOutDonation.Status : "Failure";
                if(strStatus.Equals("Success", StringComparison.InvariantCultureIgnoreCase))
                {
                    return checkOutDonation;    
                }
            }
            catch (Exception x)
            {
                Console.WriteLine("GetCheckOutDonationItems Error : "+x.Message);
            }
            return null;
        }
	}
}
