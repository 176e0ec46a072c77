// Stand-in for Xamarin's Android.Runtime.AndroidEnvironment: the hook for exceptions left unhandled on the main thread.
using System;

namespace Android.Runtime
{
	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs (Exception exception) { Exception = exception; }
		public Exception Exception { get; }
		public bool Handled { get; set; }
	}

	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		// On a device an unhandled exception ends the app; here it is written out and the looper goes on.
		internal static void Raise (Exception e)
		{
			var args = new RaiseThrowableEventArgs (e);
			UnhandledExceptionRaiser?.Invoke (null, args);
			if (!args.Handled)
				Console.WriteLine ("E/AndroidRuntime: FATAL EXCEPTION: main\n" + e);
		}
	}
}
