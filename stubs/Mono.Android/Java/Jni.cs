// Stand-in for the Xamarin.Android JNI surface (Android.Runtime, Java.Interop) used by the
// generated bindings. There is no JVM behind it: every call that would cross into Java fails
// with NotSupportedException; only managed peers created in .NET exist.
using System;
using System.Collections;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		readonly long value;
		public JValue (int value) { this.value = value; }
		public JValue (IntPtr value) { this.value = value.ToInt64 (); }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate is returned unchanged here. Xamarin.Android wraps it so a managed exception
		/// is passed to Java instead of escaping the native callback.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv
	{
		internal static Exception NoJvm () => new NotSupportedException ("No JVM");
		public static IntPtr NewString (string text) => throw NoJvm ();
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => throw NoJvm ();
		public static void DeleteLocalRef (IntPtr handle) { if (handle != IntPtr.Zero) throw NoJvm (); }
		public static IntPtr ToLocalJniHandle (Java.Lang.Object value) => value == null ? IntPtr.Zero : throw NoJvm ();
		public static IntPtr FindClass (string name, ref IntPtr cache) => throw NoJvm ();
		public static IntPtr GetMethodID (IntPtr type, string name, string signature) => throw NoJvm ();
		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args) => throw NoJvm ();
		public static IntPtr NewArray (byte[] array) => throw NoJvm ();
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType) => throw NoJvm ();
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	/// <summary>A Java list wrapper; here a plain managed list.</summary>
	public class JavaList : Java.Lang.Object, IList
	{
		readonly ArrayList items;
		public JavaList (IEnumerable items) { this.items = new ArrayList (); foreach (var i in items) this.items.Add (i); }
		public object this [int index] { get => items [index]; set => items [index] = value; }
		public bool IsReadOnly => false;
		public bool IsFixedSize => false;
		public int Count => items.Count;
		public object SyncRoot => items.SyncRoot;
		public bool IsSynchronized => false;
		public int Add (object value) => items.Add (value);
		public void Clear () => items.Clear ();
		public bool Contains (object value) => items.Contains (value);
		public void CopyTo (Array array, int index) => items.CopyTo (array, index);
		public IEnumerator GetEnumerator () => items.GetEnumerator ();
		public int IndexOf (object value) => items.IndexOf (value);
		public void Insert (int index, object value) => items.Insert (index, value);
		public void Remove (object value) => items.Remove (value);
		public void RemoveAt (int index) => items.RemoveAt (index);
	}
}

namespace Java.Interop
{
	public interface IJavaPeerable { }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	/// <summary>One JNI call argument; an unmanaged value as jvalue is.</summary>
	public struct JniArgumentValue
	{
		readonly long value;
		public JniArgumentValue (int value) { this.value = value; }
		public JniArgumentValue (long value) { this.value = value; }
		public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
		public JniArgumentValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JniArgumentValue (IntPtr value) { this.value = value.ToInt64 (); }
	}

	public class JniType
	{
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => throw Android.Runtime.JNIEnv.NoJvm ();
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods ();
		}
		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
	}

	public sealed unsafe class JniInstanceMethods
	{
		internal JniInstanceMethods () { }
		public JniObjectReference StartCreateInstance (string signature, Type declaringType, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public void FinishCreateInstance (string signature, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, ReadOnlySpan<JniArgumentValue> args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public double InvokeVirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
	}

	public sealed unsafe class JniStaticMethods
	{
		internal JniStaticMethods () { }
		public void InvokeVoidMethod (string id, JniArgumentValue* args) => throw Android.Runtime.JNIEnv.NoJvm ();
	}
}

namespace Java.Lang
{
	using Android.Runtime;

	/// <summary>Base of every Java peer; a plain managed object here, its handle zero.</summary>
	public class Object : IJavaObject, Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Equals, GetHashCode and ToString are not overridden here, so peers compare by reference,
		/// as FindViewWithTag then does. Xamarin's Java.Lang.Object forwards them to Java's equals,
		/// hashCode and toString.
		/// </summary>
		public Object () { }
		public Object (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
		public IntPtr Handle { get; private set; }
		public virtual Java.Interop.JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject { if (handle == IntPtr.Zero) return null; throw JNIEnv.NoJvm (); }
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);
		/// <summary>
		/// This releases nothing here. In Xamarin.Android, Dispose drops the JNI reference and the
		/// peer mapping.
		/// </summary>
		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { }
	}
}

namespace Java.Util
{
	/// <summary>java.util.Date: milliseconds since the epoch (UTC), with local-time parts.</summary>
	public class Date : Java.Lang.Object
	{
		public Date () : this (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) { }
		public Date (long milliseconds) { Time = milliseconds; }
		public long Time { get; set; }
		System.DateTime Local => DateTimeOffset.FromUnixTimeMilliseconds (Time).LocalDateTime;
		public int Hours => Local.Hour;
		public int Minutes => Local.Minute;
		public int Seconds => Local.Second;
	}
}
