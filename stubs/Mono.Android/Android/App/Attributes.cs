// Stand-in for Xamarin's manifest attributes (Android.App): they only carry their values here.
using System;
using Android.Content.PM;

namespace Android.App
{
	/// <summary>
	/// Xamarin's ActivityAttribute also has properties such as Permission, Process and
	/// TaskAffinity; this stub keeps only these ten, so code that sets any other will not compile
	/// against it.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public ConfigChanges ConfigurationChanges { get; set; }
		public bool Exported { get; set; }
		public string Icon { get; set; }
		public string Label { get; set; }
		public LaunchMode LaunchMode { get; set; }
		public bool MainLauncher { get; set; }
		public string Name { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string Theme { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly)]
	public sealed class ApplicationAttribute : Attribute
	{
		public bool AllowBackup { get; set; }
		public bool Debuggable { get; set; }
		public string Icon { get; set; }
		public string Label { get; set; }
		public bool LargeHeap { get; set; }
		public string Name { get; set; }
		public string Theme { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
		public string DataHost { get; set; }
		public string DataMimeType { get; set; }
		public string DataPath { get; set; }
		public string DataScheme { get; set; }
		public string Icon { get; set; }
		public string Label { get; set; }
		public int Priority { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Resource { get; set; }
		public string Value { get; set; }
	}
}
