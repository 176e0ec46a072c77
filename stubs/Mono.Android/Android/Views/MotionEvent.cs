// Stand-in for android.view.MotionEvent: a touch at a point, made by the host or a test with Obtain.
namespace Android.Views
{
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	public sealed class MotionEvent : Java.Lang.Object
	{
		MotionEvent () { }

		public MotionEventActions Action { get; private set; }
		public long DownTime { get; private set; }
		public long EventTime { get; private set; }
		public float GetX () => x;
		public float GetY () => y;
		float x, y;

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
			=> new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y };
	}
}
