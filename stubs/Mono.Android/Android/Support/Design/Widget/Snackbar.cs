// Stand-in for the design library's Snackbar (Android.Support.Design.Widget): shown snackbars are recorded and written to the console.
using System;
using System.Collections.Generic;
using Android.Views;

namespace Android.Support.Design.Widget
{
	public sealed class Snackbar : Java.Lang.Object
	{
		public const int LengthIndefinite = -2;
		public const int LengthShort = -1;
		public const int LengthLong = 0;

		Action<View> action;

		Snackbar (View view, string text, int duration) { View = view; Text = text; Duration = duration; }

		/// <summary>Stand-in hook: every snackbar shown, in order.</summary>
		public static List<Snackbar> Shown { get; } = new List<Snackbar> ();

		public static Snackbar Make (View view, string text, int duration)
		{
			if (view == null) throw new Java.Lang.IllegalArgumentException ("No suitable parent found from the given view. Please provide a valid view.");
			return new Snackbar (view, text, duration);
		}

		/// <summary>The anchor view given to Make.</summary>
		public View View { get; }
		public string Text { get; }
		public string ActionText { get; private set; }
		public int Duration { get; set; }
		public bool IsShown { get; private set; }

		/// <summary>An empty text or null listener removes the action, as Android does.</summary>
		public Snackbar SetAction (string text, Action<View> clickHandler)
		{
			bool none = string.IsNullOrEmpty (text) || clickHandler == null;
			ActionText = none ? null : text;
			action = none ? null : clickHandler;
			return this;
		}

		public void Show ()
		{
			IsShown = true;
			lock (Shown) Shown.Add (this);
			Console.WriteLine (ActionText == null ? "snackbar: {0}" : "snackbar: {0} [{1}]", Text, ActionText);
		}

		public void Dismiss () => IsShown = false;

		/// <summary>Stand-in hook: a tap on the action button; runs the callback and dismisses. False when there is no action.</summary>
		public bool PerformAction ()
		{
			var a = action;
			if (a == null) return false;
			a (View);
			Dismiss ();
			return true;
		}
	}
}
