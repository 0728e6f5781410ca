// Stand-in for Mono.Android's Android.Hardware: the accelerometer. The console's "shake" feeds
// readings to the listeners registered with the SensorManager.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Hardware
{
    /// <summary>
    /// Imitates the accelerometer: listeners registered with the SensorManager get each reading
    /// passed to Feed.
    /// </summary>
    public enum SensorType { Accelerometer = 1 }

    public enum SensorDelay { Normal = 3 }

    public enum SensorStatus { }

    public interface ISensorEventListener
    {
        void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
        void OnSensorChanged(SensorEvent e);
    }

    public partial class Sensor : Java.Lang.Object
    {
        internal Sensor(SensorType type) { Type = type; }
        public SensorType Type { get; private set; }
    }

    public partial class SensorEvent : Java.Lang.Object
    {
        internal SensorEvent(Sensor sensor, float[] values)
        {
            Sensor = sensor;
            Values = values;
        }
        public Sensor Sensor { get; private set; }
        public IList<float> Values { get; private set; }
    }

    public partial class SensorManager : Java.Lang.Object
    {
        internal SensorManager() { }

        readonly Sensor accelerometer = new Sensor(SensorType.Accelerometer);
        readonly List<ISensorEventListener> listeners = new List<ISensorEventListener>();

        public Sensor GetDefaultSensor(SensorType type) { return type == SensorType.Accelerometer ? accelerometer : null; }

        /// <summary>
        /// The delay argument is ignored here, unlike Android, which uses it as the sampling rate.
        /// </summary>
        public bool RegisterListener(ISensorEventListener listener, Sensor sensor, SensorDelay rateUs)
        {
            if (sensor == null)
                return false;
            listeners.Add(listener);
            return true;
        }

        public void UnregisterListener(ISensorEventListener listener) { listeners.Remove(listener); }

        /// <summary>One accelerometer reading, sent to every registered listener.</summary>
        internal void Feed(float x, float y, float z)
        {
            foreach (var l in listeners.ToArray())
                l.OnSensorChanged(new SensorEvent(accelerometer, new[] { x, y, z }));
        }
    }
}
