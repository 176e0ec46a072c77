// Stand-in for java.lang: String, Math and the exception classes the bindings throw.
using System;

namespace Java.Lang
{
	public sealed class String : Object
	{
		readonly string value;
		public String (string value) { this.value = value ?? throw new NullPointerException (); }
		public int Length () => value.Length;
		public override string ToString () => value;
		public override bool Equals (object obj) => obj is String s && s.value == value;
		public override int GetHashCode () => value.GetHashCode ();
	}

	public static class Math
	{
		// Java: floor(a + 0.5), NaN gives 0, clamped to the int range.
		public static int Round (float a)
		{
			if (float.IsNaN (a)) return 0;
			double r = System.Math.Floor ((double) a + 0.5);
			return r >= int.MaxValue ? int.MaxValue : r <= int.MinValue ? int.MinValue : (int) r;
		}
		public static long Round (double a)
		{
			if (double.IsNaN (a)) return 0;
			double r = System.Math.Floor (a + 0.5);
			return r >= long.MaxValue ? long.MaxValue : r <= long.MinValue ? long.MinValue : (long) r;
		}
	}

	/// <summary>java.lang.Throwable; in Xamarin a System.Exception.</summary>
	public class Throwable : System.Exception, Android.Runtime.IJavaObject
	{
		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public Throwable (string message, System.Exception cause) : base (message, cause) { }
		/// <summary>
		/// Handle is always zero here, and Dispose does nothing; in Xamarin.Android, Handle is the
		/// JNI reference to the Java peer, which Dispose releases.
		/// </summary>
		public IntPtr Handle => IntPtr.Zero;
		public void Dispose () { }
	}
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
	}
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
	}
	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException (string message) : base (message) { } }
	public class IllegalStateException : RuntimeException { public IllegalStateException (string message) : base (message) { } }
	public class UnsupportedOperationException : RuntimeException { public UnsupportedOperationException (string message) : base (message) { } }
	public class ClassCastException : RuntimeException { public ClassCastException (string message) : base (message) { } }
	public class NullPointerException : RuntimeException { public NullPointerException () { } }
}
