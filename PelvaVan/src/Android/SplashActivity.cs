/*
 * Launcher screen that starts push registration and the local database, then routes the user. A
 * saved login or stored About Us content leads straight to the main menu while an API refresh runs
 * in the background; otherwise the language picker opens after two seconds. Push events arrive
 * either as extras on the launching or new intent, read by checkMessage, or as broadcasts to the
 * two receivers. registerReceivers adds those receivers in OnResume and unregisterReceivers
 * removes them in OnPause. Each event ends in a do… handler, which stores the push token, logs a
 * status or recolors the screen.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Graphics;
using SeldeVel.Push;
using SeldeVel.Push.Utils;
using System.Threading;
using PelvaVan.Core;
using Android.Content.PM;

namespace PelvaVan.Android
{
    /// <summary>
    /// NoHistory keeps this screen off the back stack, so Back from the main menu or language
    /// picker does not return here.
    /// </summary>
    [Activity(Label = "PelvaVan", 
        Theme = "@style/Theme.Splash", 
        MainLauncher = true, 
        NoHistory = true, 
        ScreenOrientation = ScreenOrientation.Portrait)]
    [IntentFilter(new [] { "com.pelvavan.MESSAGE" }, Categories = new [] { "android.intent.category.DEFAULT" })]
    public class SplashActivity : Activity
    {
        // Both receivers get this activity assigned in OnCreate, before OnResume registers them.
        LocalMessageBroadcastReceiver mMessageReceiver;
        LocalRegisterBroadcastReceiver mRegisterReceiver;
        // Only the message receiver depends on this flag; the register receiver is always
        // registered.
        bool mBroadcastPush = true;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RequestWindowFeature(WindowFeatures.NoTitle);

            try
            {
                mMessageReceiver = new LocalMessageBroadcastReceiver();
                mMessageReceiver.activity = this;

                mRegisterReceiver = new LocalRegisterBroadcastReceiver();
                mRegisterReceiver.activity = this;

                // Push setup runs before any routing, on every launch.
                var pwm = PushManager.GetInstance(this);
                pwm.OnStartup(this);
                pwm.RegisterForPushNotifications();

                // The database is initialized before the SQLClient reads below.
                Util.InitializeDatabase();

                // Logged-in path: the API refresh runs on its own thread, so the main menu starts
                // without waiting for it. The current user is looked up by the "UserName" saved in
                // the package-named shared preferences.
                if (Utils.IsLogin())
                {
                    PelvaVanAPI();
                    var _shared = Application.Context.GetSharedPreferences(Application.Context.PackageName, FileCreationMode.Private);
                    Util.CurrentUser = SQLClient.Instance.GetUserByEmail(_shared.GetString("UserName", string.Empty));
                    var mainMenuIntent = new Intent(this, typeof(MainMenuActivity));
                    mainMenuIntent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(mainMenuIntent);
                }
                else
                {
                    // Without a login, any stored About Us content is enough to open the main menu
                    // with CurrentUser set to null; with none, the language picker opens instead.
                    if (SQLClient.Instance.GetAboutUsContent().Count > 0)
                    {
                        PelvaVanAPI();
                        Util.CurrentUser = null;
                        var mainMenuIntent = new Intent(this, typeof(MainMenuActivity));
                        mainMenuIntent.AddFlags(ActivityFlags.ClearTop);
                        StartActivity(mainMenuIntent);
                    }
                    else
                    {
                        // Only this path waits: 2000 ms after OnCreate the picker starts and
                        // Finish is called, while the other paths start the main menu at once.
                        System.Action goToNextActivity = () => {

                            var languageIntent = new Intent(this, typeof(SelectLanguageActivity));
                            languageIntent.AddFlags(ActivityFlags.ClearTop);
                            StartActivity(languageIntent);
                            Finish();
                        };

                        Handler h = new Handler();
                        h.PostDelayed(goToNextActivity, 2000);
                    }
                }

                // Runs after routing so push extras on the launch intent are still handled.
                checkMessage(Intent);
            }
            catch(System.Exception ex){
                System.Console.WriteLine("SplashActivity->OnCreate->" + ex.Message);
            }
        }

        protected override void OnNewIntent(Intent intent)
        {
            try
            {
                // Events delivered while the activity already exists go through the same dispatch
                // as the launch intent.
                checkMessage(intent);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->OnNewIntent->" + ex.Message);
            }
        }

        public void checkMessage(Intent intent)
        {
            try
            {
                if (null != intent)
                {
                    // Extras are checked in a fixed order and only the first one present is
                    // handled, so an intent carrying two event keys gets one handler call.
                    if (intent.HasExtra("PUSH_RECEIVE_EVENT"))
                    {
                        doOnMessageReceive(intent.Extras.GetString("PUSH_RECEIVE_EVENT"));
                    }
                    else if (intent.HasExtra("REGISTER_EVENT"))
                    {
                        doOnRegistered(intent.Extras.GetString("REGISTER_EVENT"));
                    }
                    else if (intent.HasExtra("UNREGISTER_EVENT"))
                    {
                        doOnUnregistered(intent.Extras.GetString("UNREGISTER_EVENT"));
                    }
                    else if (intent.HasExtra("REGISTER_ERROR_EVENT"))
                    {
                        doOnRegisteredError(intent.Extras.GetString("REGISTER_ERROR_EVENT"));
                    }
                    else if (intent.HasExtra("UNREGISTER_ERROR_EVENT"))
                    {
                        doOnUnregisteredError(intent.Extras.GetString("UNREGISTER_ERROR_EVENT"));
                    }

                    // Runs even when no key matched; it edits the activity's own Intent rather
                    // than the intent argument.
                    resetIntentValues();
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->checkMessage->" + ex.Message);
            }
        }

        public void doOnRegistered(string registrationId)
        {
            try
            {
                ISharedPreferences prefs = this.ApplicationContext.GetSharedPreferences("MyPref", FileCreationMode.Private);
                ISharedPreferencesEditor editor = prefs.Edit();
                // The token is stored under "PushToken" in the "MyPref" preferences; Commit writes
                // synchronously.
                editor.PutString("PushToken", registrationId);
                editor.Commit();

                string msg = GetString(Resource.String.register_sucessfull);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->doOnRegistered->" + ex.Message);
            }
        }

        public void doOnRegisteredError(string errorId)
        {
            // Registration failures and both unregister outcomes are only logged.
            System.Console.WriteLine(GetString(Resource.String.register_error) + " " + errorId);
        }

        public void doOnUnregistered(string registrationId)
        {
            System.Console.WriteLine(GetString(Resource.String.unregister_sucessfull));
        }

        public void doOnUnregisteredError(string errorId)
        {
            System.Console.WriteLine(GetString(Resource.String.unregister_error) + " " + errorId);
        }

        public void doOnMessageReceive(string message)
        {
            string msg = GetString(Resource.String.received_message);
            msg = msg.Replace("%s", message);

            try
            {
                //Will only work for objects, not for arrays
                Org.Json.JSONObject payload = new Org.Json.JSONObject(message);
                // The "u" field holds JSON as a string, so it is parsed a second time. A missing
                // "u" or malformed text throws JSONException, which is logged below; other
                // exception types are not caught here.
                Org.Json.JSONObject cstm = new Org.Json.JSONObject(payload.GetString("u"));

                /*Making the background color non-transparent*/
                if (cstm.Has("r") && cstm.Has("g") && cstm.Has("b"))
                {
                    // Example: u = {"r":0,"g":128,"b":255} paints the content view with
                    // Color.Rgb(0,128,255). If any of the three keys is missing, the background is
                    // left alone.
                    int r = cstm.GetInt("r");
                    int g = cstm.GetInt("g");
                    int b = cstm.GetInt("b");

                    Window.DecorView.FindViewById(global::Android.Resource.Id.Content).SetBackgroundColor(Color.Rgb(r, g, b)); 
                }
                if(cstm.Has("id")){
                    

                }
            }catch (Org.Json.JSONException e) {  
                System.Console.WriteLine("SplashActivity->doOnMessageReceive->" + e.Message);
            }

        }

        void resetIntentValues()
        {
            try
            {
                Intent mainAppIntent = Intent;

                // Same key order as checkMessage, so when both read the same intent, the key
                // removed is the one just handled; at most one key is removed per call.
                if (mainAppIntent.HasExtra("PUSH_RECEIVE_EVENT"))
                {
                    mainAppIntent.RemoveExtra("PUSH_RECEIVE_EVENT");
                }
                else if (mainAppIntent.HasExtra("REGISTER_EVENT"))
                {
                    mainAppIntent.RemoveExtra("REGISTER_EVENT");
                }
                else if (mainAppIntent.HasExtra("UNREGISTER_EVENT"))
                {
                    mainAppIntent.RemoveExtra("UNREGISTER_EVENT");
                }
                else if (mainAppIntent.HasExtra("REGISTER_ERROR_EVENT"))
                {
                    mainAppIntent.RemoveExtra("REGISTER_ERROR_EVENT");
                }
                else if (mainAppIntent.HasExtra("UNREGISTER_ERROR_EVENT"))
                {
                    mainAppIntent.RemoveExtra("UNREGISTER_ERROR_EVENT");
                }

                // Stores the trimmed intent as the activity's intent, so reading Intent again no
                // longer finds the removed event.
                Intent = mainAppIntent;
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->resetIntentValues->" + ex.Message);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                registerReceivers();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->OnResume->" + ex.Message);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                unregisterReceivers();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->OnPause->" + ex.Message);
            }
        }

        public void registerReceivers()
        {
            try
            {
                // Both actions are prefixed with the package name, so the filters match this app's
                // own action strings.
                IntentFilter intentFilter = new IntentFilter(PackageName + ".action.PUSH_MESSAGE_RECEIVE");

                if (mBroadcastPush)
                {
                    RegisterReceiver(mMessageReceiver, intentFilter);
                }

                RegisterReceiver(mRegisterReceiver, new IntentFilter(this.PackageName + ".com.seldevel.android.push.REGISTER_BROAD_CAST_ACTION"));
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->registerReceivers->" + ex.Message);
            }
        }

        public void unregisterReceivers()
        {
            try
            {
                // Both receivers are unregistered unconditionally, which matches registerReceivers
                // only while mBroadcastPush is true. A throw on the first call skips the second
                // and is only logged.
                this.UnregisterReceiver(mMessageReceiver);
                this.UnregisterReceiver(mRegisterReceiver);
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("SplashActivity->unregisterReceivers->" + ex.Message);
            }
        }

        #region PelvaVan API
        public void PelvaVanAPI()
        {
            try
            {
                // CallingApi is awaited before SetCountry, so the default country id is read after
                // the API call finishes; the caller continues at once.
                Thread t = new Thread(async () =>
                {
                    await Util.CallingApi();
                    Utils.SetCountry(Util.DefaultCountryId);
                });
                t.Start();
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine("Exception: {0}", ex.Message);
            }
        }
        #endregion
    }
}
