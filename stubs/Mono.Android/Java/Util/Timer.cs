// Stand-in for java.util.Timer and java.util.TimerTask: tasks run on real background threads.
using System.Collections.Generic;
using Java.Lang;

namespace Java.Util
{
	public abstract class TimerTask : Object, IRunnable
	{
		internal readonly object Sync = new object ();
		internal Timer Owner;
		internal System.Threading.Timer Pending;
		internal bool Cancelled;
		protected TimerTask () { }
		public abstract void Run ();
		public long ScheduledExecutionTime { get; internal set; }
		public virtual bool Cancel ()
		{
			lock (Sync) {
				// A one-time task cancelled from inside its own Run gives true here, while Java
				// marks such a task executed before it runs, so its cancel gives false.
				bool wasPending = Owner != null && !Cancelled;
				Cancelled = true;
				Pending?.Dispose ();
				Pending = null;
				Owner?.Forget (this);
				return wasPending;
			}
		}
	}

	/// <summary>
	/// Each scheduled task gets its own System.Threading.Timer; tasks of one Timer run one at a
	/// time, as on Java's single timer thread. A periodic task is fixed-delay: the next run is
	/// scheduled when the current one ends. A task that throws cancels its Timer, as in Java.
	/// </summary>
	public class Timer : Object
	{
		readonly object runLock = new object ();
		static readonly HashSet<TimerTask> live = new HashSet<TimerTask> (); // roots pending tasks against GC
		readonly HashSet<TimerTask> tasks = new HashSet<TimerTask> ();
		bool cancelled;

		public Timer () { }
		/// <summary>
		/// This constructor and the next ignore their argument: runs use thread-pool threads, which
		/// never keep the process alive as Java's non-daemon timer thread does.
		/// </summary>
		public Timer (bool isDaemon) { }
		public Timer (string name) { }

		public void Schedule (TimerTask task, long delay) => Start (task, delay, 0);
		public void Schedule (TimerTask task, long delay, long period)
		{
			if (period <= 0) throw new IllegalArgumentException ("Non-positive period.");
			Start (task, delay, period);
		}
		public void Schedule (TimerTask task, Date time) => Start (task, System.Math.Max (0, time.Time - Now ()), 0);
		/// <summary>
		/// This is fixed-delay here. Java's fixed-rate schedule times each run from the first one
		/// and catches up after late runs.
		/// </summary>
		public void ScheduleAtFixedRate (TimerTask task, long delay, long period) => Schedule (task, delay, period);

		public void Cancel ()
		{
			TimerTask [] all;
			lock (tasks) { cancelled = true; all = new TimerTask [tasks.Count]; tasks.CopyTo (all); }
			foreach (var t in all) t.Cancel ();
		}

		public int Purge () => 0;

		static long Now () => System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		internal void Forget (TimerTask task)
		{
			lock (tasks) tasks.Remove (task);
			lock (live) live.Remove (task);
		}

		void Start (TimerTask task, long delay, long period)
		{
			if (delay < 0) throw new IllegalArgumentException ("Negative delay.");
			lock (tasks) {
				if (cancelled) throw new IllegalStateException ("Timer already cancelled.");
				lock (task.Sync) {
					if (task.Owner != null || task.Cancelled) throw new IllegalStateException ("Task already scheduled or cancelled");
					task.Owner = this;
					tasks.Add (task);
					lock (live) live.Add (task);
					Arm (task, delay, period);
				}
			}
		}

		void Arm (TimerTask task, long delay, long period)
		{
			task.ScheduledExecutionTime = Now () + delay;
			task.Pending = new System.Threading.Timer (_ => Fire (task, period), null, delay, System.Threading.Timeout.Infinite);
		}

		void Fire (TimerTask task, long period)
		{
			lock (task.Sync) {
				if (task.Cancelled) return;
				task.Pending?.Dispose ();
				task.Pending = null;
			}
			try {
				lock (runLock) task.Run ();
			} catch (System.Exception e) {
				System.Console.WriteLine ("E/Timer: " + e);
				Cancel ();
				return;
			}
			lock (task.Sync) {
				if (task.Cancelled) return;
				if (period > 0) Arm (task, period, period);
				else { task.Cancelled = true; Forget (task); }
			}
		}
	}
}

namespace Java.Lang
{
	public interface IRunnable : Android.Runtime.IJavaObject
	{
		void Run ();
	}
}
