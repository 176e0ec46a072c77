// Stand-in for android.hardware.SensorManager and friends: there is every sensor, and readings come only from SensorManager.Inject.
using System.Collections.Generic;

namespace Android.Hardware
{
	public enum SensorType { Accelerometer = 1, MagneticField = 2, Orientation = 3, Gyroscope = 4, Light = 5, Pressure = 6, Proximity = 8, Gravity = 9, LinearAcceleration = 10, RotationVector = 11 }
	public enum SensorDelay { Fastest = 0, Game = 1, Ui = 2, Normal = 3 }
	public enum SensorStatus { NoContact = -1, Unreliable = 0, AccuracyLow = 1, AccuracyMedium = 2, AccuracyHigh = 3 }

	public sealed class Sensor : Java.Lang.Object
	{
		internal Sensor (SensorType type) { Type = type; }
		public SensorType Type { get; }
		public string Name => "Stand-in " + Type;
		public string Vendor => "Stand-in";
	}

	public class SensorEvent : Java.Lang.Object
	{
		internal SensorEvent (Sensor sensor, float [] values)
		{
			// Accuracy is always AccuracyHigh here, whereas Android reports the sensor's actual
			// status.
			Sensor = sensor; Values = values; Accuracy = SensorStatus.AccuracyHigh;
			Timestamp = (long) (System.Diagnostics.Stopwatch.GetTimestamp () * (1e9 / System.Diagnostics.Stopwatch.Frequency));
		}
		public Sensor Sensor { get; }
		public IList<float> Values { get; }
		public SensorStatus Accuracy { get; }
		/// <summary>Nanoseconds, monotonic.</summary>
		public long Timestamp { get; }
	}

	public interface ISensorEventListener : Android.Runtime.IJavaObject
	{
		void OnAccuracyChanged (Sensor sensor, SensorStatus accuracy);
		void OnSensorChanged (SensorEvent e);
	}

	public class SensorManager : Java.Lang.Object
	{
		public const float GravityEarth = 9.80665f;

		internal static readonly SensorManager Instance = new SensorManager ();
		static readonly Dictionary<SensorType, Sensor> sensors = new Dictionary<SensorType, Sensor> ();
		static readonly List<(ISensorEventListener Listener, Sensor Sensor)> listeners = new List<(ISensorEventListener, Sensor)> ();

		SensorManager () { }

		public Sensor GetDefaultSensor (SensorType type)
		{
			lock (sensors) {
				// Unlike Android, which returns null for a sensor type the device lacks, each type
				// gets a Sensor on first request, and later requests reuse it.
				if (!sensors.TryGetValue (type, out var s)) sensors [type] = s = new Sensor (type);
				return s;
			}
		}

		public bool RegisterListener (ISensorEventListener listener, Sensor sensor, SensorDelay rate)
		{
			if (listener == null || sensor == null) return false;
			lock (listeners)
				if (!listeners.Contains ((listener, sensor))) listeners.Add ((listener, sensor));
			return true;
		}

		public void UnregisterListener (ISensorEventListener listener) { lock (listeners) listeners.RemoveAll (l => l.Listener == listener); }
		public void UnregisterListener (ISensorEventListener listener, Sensor sensor) { lock (listeners) listeners.RemoveAll (l => l.Listener == listener && l.Sensor == sensor); }

		/// <summary>Stand-in hook: one reading, given on this thread to every listener registered for that sensor type.</summary>
		public static void Inject (SensorType type, params float [] values)
		{
			(ISensorEventListener Listener, Sensor Sensor) [] targets;
			lock (listeners) targets = listeners.FindAll (l => l.Sensor.Type == type).ToArray ();
			foreach (var t in targets)
				t.Listener.OnSensorChanged (new SensorEvent (t.Sensor, (float []) values.Clone ()));
		}
	}
}
