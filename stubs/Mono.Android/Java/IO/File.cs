// Stand-in for java.io.File: a path on this machine's file system.
namespace Java.IO
{
	public class File : Java.Lang.Object
	{
		public File (string path) { Path = path ?? throw new Java.Lang.NullPointerException (); }
		public File (File parent, string child) : this (parent == null ? child : System.IO.Path.Combine (parent.Path, child)) { }
		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public string Name => System.IO.Path.GetFileName (Path);
		public bool IsDirectory => System.IO.Directory.Exists (Path);
		public bool Exists () => System.IO.File.Exists (Path) || System.IO.Directory.Exists (Path);
		public bool Mkdirs ()
		{
			if (Exists ()) return false;
			// Failure throws here; Java's mkdirs returns false instead.
			System.IO.Directory.CreateDirectory (Path);
			return true;
		}
		public override string ToString () => Path;
	}
}

namespace Java.IO
{
	public class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}
}
