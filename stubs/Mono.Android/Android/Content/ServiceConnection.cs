// Stand-in for android.content.IServiceConnection and Context.BIND_*: binding the services that
// Context.InstalledServices holds, each handed the bind intent (Service.OnBind) for its binder.
using System;
using System.Collections.Generic;
using Android.OS;

namespace Android.Content
{
	[Flags]
	public enum Bind { AutoCreate = 1, DebugUnbind = 2, NotForeground = 4, AboveClient = 8, AllowOomManagement = 16, WaivePriority = 32, Important = 64, AdjustWithActivity = 128 }

	public interface IServiceConnection : Android.Runtime.IJavaObject
	{
		void OnServiceConnected (ComponentName name, IBinder service);
		void OnServiceDisconnected (ComponentName name);
	}

	static class ServiceConnections
	{
		static readonly HashSet<IServiceConnection> bound = new HashSet<IServiceConnection> ();

		internal static bool Bind (Intent service, IServiceConnection conn)
		{
			if (service.Action == null || !Context.InstalledServices.TryGetValue (service.Action, out var installed))
				return false;
			lock (bound) bound.Add (conn);
			var name = service.Component ?? new ComponentName (service.Package ?? "", service.Action);
			var binder = (Binder) installed.OnBind (new Intent (service));
			Looper.MainLooper.Enqueue (() => conn.OnServiceConnected (name, new BinderProxy (binder)), 0);
			return true;
		}

		/// <summary>The service stays as it is; the connection gets no callback, as on Android.</summary>
		internal static void Unbind (IServiceConnection conn)
		{
			lock (bound)
				if (!bound.Remove (conn))
					throw new Java.Lang.IllegalArgumentException ("Service not registered: " + conn);
		}
	}
}
