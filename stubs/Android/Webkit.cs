// Stand-in for Mono.Android's Android.Webkit: a WebView that fetches pages over HTTP and reports
// them to its WebViewClient (page started, each redirect through ShouldOverrideUrlLoading, page
// finished). A page's meta refresh is a redirect after its delay (device time). Nothing is
// rendered; the screen shows the URL and the page title.
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Android.Webkit
{
    public partial class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public partial class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
    }

    public partial class WebChromeClient : Java.Lang.Object
    {
    }

    public partial class WebView : global::Android.Widget.FrameLayout
    {
        static readonly HttpClient http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { Timeout = TimeSpan.FromSeconds(30) };
        readonly WebSettings settings = new WebSettings();
        WebViewClient client = new WebViewClient();
        WebChromeClient chrome;
        int loads;

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public WebSettings Settings { get { return settings; } }
        public string Url { get; private set; }
        public string Title { get; private set; }

        public void SetWebViewClient(WebViewClient client) { this.client = client ?? new WebViewClient(); }

        public void SetWebChromeClient(WebChromeClient client) { chrome = client; }

        /// <summary>Starts loading url; a later LoadUrl replaces a load still under way.</summary>
        public void LoadUrl(string url)
        {
            int load = ++loads;
            var device = Context.Dev;
            Url = url;
            client.OnPageStarted(this, url, null);
            device.Ui.OperationStarted();
            Task.Run(async () =>
            {
                string location = null, content, title = null;
                try
                {
                    if (!device.Online)
                        throw new HttpRequestException("net::ERR_INTERNET_DISCONNECTED");
                    using (var response = await http.GetAsync(url))
                    {
                        if ((int)response.StatusCode >= 300 && (int)response.StatusCode < 400 && response.Headers.Location != null)
                            location = new Uri(new Uri(url), response.Headers.Location).ToString();
                        content = await response.Content.ReadAsStringAsync();
                    }
                    var m = Regex.Match(content, "<title>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    if (m.Success)
                        title = m.Groups[1].Value.Trim();
                }
                catch (Exception ex)
                {
                    content = ex.Message;
                    title = "Webpage not available";
                }
                device.Ui.Enqueue(() =>
                {
                    if (load != loads)
                        return;
                    if (location != null)
                    {
                        // A redirect: the client may take the new URL over, else this view loads it.
                        if (!client.ShouldOverrideUrlLoading(this, location))
                            LoadUrl(location);
                        return;
                    }
                    Title = title;
                    client.OnPageFinished(this, url);
                    // A meta refresh is a redirect once the device clock has moved on by its delay.
                    var refresh = Regex.Match(content, "<meta http-equiv=\"refresh\" content=\"(\\d+);\\s*url=([^\"]*)\"", RegexOptions.IgnoreCase);
                    if (refresh.Success)
                        device.Ui.Enqueue(() =>
                        {
                            string next = new Uri(new Uri(url), System.Net.WebUtility.HtmlDecode(refresh.Groups[2].Value)).ToString();
                            var activity = Context as global::Android.App.Activity;
                            if (load == loads && (activity == null || !activity.IsFinishing) && !client.ShouldOverrideUrlLoading(this, next))
                                LoadUrl(next);
                        }, int.Parse(refresh.Groups[1].Value) * 1000);
                }, 0);
                device.Ui.OperationCompleted();
            });
        }
    }
}
