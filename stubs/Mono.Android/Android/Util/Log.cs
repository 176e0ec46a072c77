// Stand-in for android.util.Log (lines go to the console as "I/tag: msg") and the android.util types the code names.
namespace Android.Util
{
	public static class Log
	{
		static int Write (char level, string tag, string msg)
		{
			string line = level + "/" + tag + ": " + msg;
			System.Console.WriteLine (line);
			// The result counts the characters of the printed line, prefix included; Android's Log
			// returns the bytes it wrote to the log instead.
			return line.Length;
		}
		public static int Verbose (string tag, string msg) => Write ('V', tag, msg);
		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Warn (string tag, string msg) => Write ('W', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
		public static int Wtf (string tag, string msg) => Write ('F', tag, msg);
		public static int Debug (string tag, string format, params object [] args) => Debug (tag, string.Format (format, args));
		public static int Info (string tag, string format, params object [] args) => Info (tag, string.Format (format, args));
		public static int Warn (string tag, string format, params object [] args) => Warn (tag, string.Format (format, args));
		public static int Error (string tag, string format, params object [] args) => Error (tag, string.Format (format, args));
	}

	public interface IAttributeSet : Android.Runtime.IJavaObject { }

	public class AndroidException : Java.Lang.Exception
	{
		public AndroidException () { }
		public AndroidException (string message) : base (message) { }
	}

	public class AndroidRuntimeException : Java.Lang.RuntimeException
	{
		public AndroidRuntimeException (string message) : base (message) { }
	}
}
