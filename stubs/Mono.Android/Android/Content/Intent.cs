// Stand-in for android.content.Intent and android.content.ComponentName.
using System;
using System.Text;
using Android.OS;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 0x1, GrantWriteUriPermission = 0x2, ClearTask = 0x8000, NoAnimation = 0x10000,
		ReorderToFront = 0x20000, ResetTaskIfNeeded = 0x200000, BroughtToFront = 0x400000, ExcludeFromRecents = 0x800000,
		ClearTop = 0x4000000, MultipleTask = 0x8000000, NewTask = 0x10000000, SingleTop = 0x20000000, NoHistory = 0x40000000,
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionPick = "android.intent.action.PICK";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string CategoryDefault = "android.intent.category.DEFAULT";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ExtraText = "android.intent.extra.TEXT";

		Bundle extras;

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }
		public Intent (Intent o)
		{
			// Type is not copied, unlike Android's copy constructor, which keeps it.
			Action = o.Action; Data = o.Data; Package = o.Package; Component = o.Component; Flags = o.Flags;
			extras = o.extras == null ? null : new Bundle (o.extras);
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; private set; }
		/// <summary>
		/// Android's setType also clears Data; here Data is left as it was.
		/// </summary>
		public Intent SetType (string type) { Type = type; return this; }
		public string Package { get; private set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }

		/// <summary>A copy of the extras, or null when there are none.</summary>
		public Bundle Extras => extras == null ? null : new Bundle (extras);

		public Intent SetAction (string action) { Action = action; return this; }
		/// <summary>
		/// Android's setData also clears the type; here the type stays.
		/// </summary>
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent SetPackage (string packageName) { Package = packageName; return this; }
		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		public Intent SetClass (Context packageContext, Type type) => SetComponent (new ComponentName (packageContext, type));
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }

		Bundle Ext => extras ?? (extras = new Bundle ());
		public Intent PutExtras (Bundle bundle) { Ext.PutAll (bundle); return this; }
		public Intent PutExtra (string name, string value) { Ext.PutString (name, value); return this; }
		public Intent PutExtra (string name, int value) { Ext.PutInt (name, value); return this; }
		public Intent PutExtra (string name, long value) { Ext.PutLong (name, value); return this; }
		public Intent PutExtra (string name, bool value) { Ext.PutBoolean (name, value); return this; }
		public bool HasExtra (string name) => extras != null && extras.ContainsKey (name);
		public string GetStringExtra (string name) => extras?.GetString (name);

		/// <summary>The activity that would answer this intent, or null when none is installed (see PackageManager.InstalledPackages).</summary>
		public ComponentName ResolveActivity (Android.Content.PM.PackageManager pm) => pm.Resolve (this);

		public override string ToString ()
		{
			var sb = new StringBuilder ("Intent {");
			if (Action != null) sb.Append (" act=").Append (Action);
			if (Data != null) sb.Append (" dat=").Append (Data);
			if (Flags != 0) sb.Append (" flg=0x").Append (((int) Flags).ToString ("x"));
			if (Package != null) sb.Append (" pkg=").Append (Package);
			if (Component != null) sb.Append (" cmp=").Append (Component.FlattenToShortString ());
			if (extras != null) sb.Append (" (has extras)");
			return sb.Append (" }").ToString ();
		}
	}

	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg ?? throw new Java.Lang.NullPointerException ();
			ClassName = cls ?? throw new Java.Lang.NullPointerException ();
		}
		public ComponentName (Context context, Type type) : this (context.PackageName, JavaName (type)) { }

		public string PackageName { get; }
		public string ClassName { get; }
		public string ShortClassName => ClassName.StartsWith (PackageName + ".") ? ClassName.Substring (PackageName.Length) : ClassName;
		public string FlattenToString () => PackageName + "/" + ClassName;
		public string FlattenToShortString () => PackageName + "/" + ShortClassName;

		/// <summary>The Java class name Xamarin gives a managed type: the [Activity]/[Service] Name, else lower-case namespace + type name.</summary>
		internal static string JavaName (Type type)
		{
			foreach (var a in type.GetCustomAttributes (false)) {
				string name = (a as Android.App.ActivityAttribute)?.Name ?? (a as Android.App.ServiceAttribute)?.Name ?? (a as BroadcastReceiverAttribute)?.Name;
				if (name != null) return name;
			}
			return (type.Namespace == null ? "" : type.Namespace.ToLowerInvariant () + ".") + type.Name;
		}

		public override bool Equals (object obj) => obj is ComponentName c && c.PackageName == PackageName && c.ClassName == ClassName;
		public override int GetHashCode () => FlattenToString ().GetHashCode ();
		public override string ToString () => "ComponentInfo{" + FlattenToString () + "}";
	}
}
