// Stand-in for AndroidHUD (AndHUD): the status HUD shown over the current screen. What it shows is
// kept in CurrentStatus, which the device console reads (null while no HUD is shown).
using System;
using Android.Content;
using Android.OS;

namespace AndroidHUD
{
	public enum MaskType
	{
		Black,
		Clear
	}

	public class AndHUD
	{
		static readonly AndHUD shared = new AndHUD ();

		// Counts the HUDs shown, so a timeout dismisses only the HUD it was set for.
		int shows;

		public static AndHUD Shared {
			get { return shared; }
		}

		public string CurrentStatus { get; private set; }

		public void Show (Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black, TimeSpan? timeout = null, Action clickCallback = null, bool centered = true)
		{
			ShowStatus (status ?? string.Empty, timeout);
		}

		public void ShowSuccessWithStatus (Context context, string status, MaskType maskType = MaskType.Black, TimeSpan? timeout = null)
		{
			ShowStatus (status, timeout);
		}

		public void Dismiss ()
		{
			CurrentStatus = null;
		}

		void ShowStatus (string status, TimeSpan? timeout)
		{
			int show = ++shows;
			CurrentStatus = status;
			if (timeout.HasValue) {
				new Handler (Looper.MainLooper).PostDelayed (() => {
					if (show == shows)
						Dismiss ();
				}, (long)timeout.Value.TotalMilliseconds);
			}
		}
	}
}
