// Stand-in for android.media.MediaPlayer: it reads the file it is given and keeps its playing state and position; no sound is made.
using System.Diagnostics;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		string source;
		bool prepared;
		readonly Stopwatch clock = new Stopwatch ();

		public bool IsPlaying => clock.IsRunning;

		/// <summary>Milliseconds played.</summary>
		public int CurrentPosition => (int) clock.ElapsedMilliseconds;

		/// <summary>Stand-in hook: the bytes read by Prepare.</summary>
		public long DataLength { get; private set; }

		public void SetDataSource (string path)
		{
			if (source != null) throw new Java.Lang.IllegalStateException ("setDataSource called in state other than idle");
			source = path;
		}

		public void Prepare ()
		{
			if (source == null) throw new Java.Lang.IllegalStateException ("prepare called in state idle");
			try { DataLength = System.IO.File.ReadAllBytes (source).Length; }
			catch (System.IO.IOException e) { throw new Java.IO.IOException (e.Message); }
			catch (System.UnauthorizedAccessException e) { throw new Java.IO.IOException (e.Message); }
			prepared = true;
		}

		public void Start ()
		{
			if (!prepared) throw new Java.Lang.IllegalStateException ("start called in state " + (source == null ? "idle" : "initialized"));
			clock.Start ();
		}

		public void Pause () => clock.Stop ();

		/// <summary>As on Android, a stopped player must be prepared again.</summary>
		public void Stop ()
		{
			clock.Reset ();
			prepared = false;
		}

		public void Reset ()
		{
			clock.Reset ();
			prepared = false;
			source = null;
		}

		public void Release () => Reset ();
	}
}
