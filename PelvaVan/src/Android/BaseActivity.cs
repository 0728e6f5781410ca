/*
 * Listens to the device accelerometer and opens a non-cancelable ShakeActivity dialog when the
 * phone is shaken. OnCreate registers this activity as the sensor listener and OnDestroy
 * unregisters it. OnSensorChanged compares the summed axes against the last stored sample, at most
 * once every 250 ms. The static IsOpen flag, shared by every instance, blocks a second dialog
 * until OnPause clears it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Hardware;


namespace PelvaVan.Android {
	[Activity (Label = "BaseActivity", ScreenOrientation=ScreenOrientation.Portrait)]			
	public class BaseActivity : FragmentActivity,ISensorEventListener {

		// Fields
		private bool hasUpdated;
		/// <summary>
		/// Advanced only when more than 250 ms have passed, so any readings in between are dropped.
		/// </summary>
		private DateTime lastUpdate;
		private float last_x;
		private float last_y;
		private float last_z;
		public static bool IsOpen = false;
		private const int ShakeDetectionTimeLapse = 250;
		private const double ShakeThreshold = 600;
		public string ImagePath;

		protected override void OnCreate (Bundle bundle) {
			base.OnCreate (bundle);
			try {

				var sensorManager = GetSystemService(Context.SensorService) as SensorManager; // <---Get reference to the SensorManager
				var sensor = sensorManager.GetDefaultSensor(SensorType.Accelerometer); //<--- Get accelerometer sensor of the device
				sensorManager.RegisterListener(this, sensor, SensorDelay.Normal);// <--- Register event listeners
			} catch(Exception e) {
				System.Console.WriteLine ("BaseActivity->OnCreate->" + e.Message);
			}
		}

		void ISensorEventListener.OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy) {
		}

		protected override void OnPause () {
			try {
				base.OnPause ();
				// Clearing the shared flag lets a later shake open a dialog again.
				IsOpen = false;
			} catch(Exception e) {
				System.Console.WriteLine ("BaseActivity->OnPause->" + e.Message);
			}
		}

		protected override void OnDestroy () {
			try {
				base.OnDestroy ();
				(GetSystemService(Context.SensorService) as SensorManager).UnregisterListener(this);
			} catch(Exception e) {
				System.Console.WriteLine ("BaseActivity->OnDestroy->" + e.Message);
			}
		}

		void ISensorEventListener.OnSensorChanged(SensorEvent e) {
			try {
				if (e.Sensor.Type == SensorType.Accelerometer) { //<-- Check if the sensor reading is from the accelerometer
					float x = e.Values[0], y = e.Values[1], z = e.Values[2];
					DateTime curTime = DateTime.Now;
					// The first reading only sets the baseline and never triggers a dialog.
					if (!this.hasUpdated) {
						this.hasUpdated = true;
						this.lastUpdate = curTime;
						this.last_x = x;
						this.last_y = y;
						this.last_z = z;
					} else if ((curTime - this.lastUpdate).TotalMilliseconds > ShakeDetectionTimeLapse) {
						float diffTime = (float) (curTime - this.lastUpdate).TotalMilliseconds;
						this.lastUpdate = curTime;

						// Example: a summed change of 3 over 300 ms gives 3/300*10000 = 100, below
						// the threshold of 600. A change of 20 over 300 ms gives about 667, which
						// opens the dialog.
						float totalMovement = (x + y + z) - (last_x + last_y + last_z);
						// The absolute value of shake speed.
						float shakeSpeed = Math.Abs(totalMovement) / diffTime * 10000;
						// Skipped while a dialog is already open or while this activity is
						// finishing.
						if (shakeSpeed > ShakeThreshold && !IsOpen && !this.IsFinishing) {
							IsOpen = true;
							Dialog dialog = new ShakeActivity(this);
							if (dialog != null) {
								dialog.SetCancelable (false);
								dialog.Show ();
							}
						}
						// The baseline moves on after every timed sample, whether or not a shake
						// was found.
						this.last_x = x;
						this.last_y = y;
						this.last_z = z;
					}
				}
			} catch(Exception ex) {
				System.Console.WriteLine ("BaseActivity->ISensorEventListener.OnSensorChanged->" + ex.Message);
			}
		}
	}
}
