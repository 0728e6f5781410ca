using System;
using Android.Webkit;

namespace PelvaVan.Android
{
	/// <summary>
	/// Chrome client of the payment page. Setting one lets the page's JavaScript dialogs show;
	/// the default handling is kept.
	/// </summary>
	public class WebViewChromeClientController : WebChromeClient
	{
	}
}
