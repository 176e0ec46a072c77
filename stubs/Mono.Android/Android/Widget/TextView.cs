// Stand-in for android.widget.TextView, Button, EditText and CheckBox: they keep their text and its style. Measuring counts
// characters: each is half the text size wide and a line is 1.25 text sizes high; lines wrap at spaces.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context)
		{
			TextSize = 14f * (context?.Resources.DisplayMetrics.ScaledDensity ?? 1f);
		}

		/// <summary>A new text (cut to the length filters) raises TextChanged and asks for a layout.</summary>
		public virtual string Text {
			get => text;
			set {
				value = value ?? "";
				foreach (var filter in filters)
					if (filter is InputFilterLengthFilter length && value.Length > length.Max) value = value.Substring (0, Math.Max (0, length.Max));
				// Setting equal text raises nothing here. Android's setText notifies text watchers
				// even when the text is unchanged.
				if (text == value) return;
				var before = text.Length;
				text = value;
				TextChanged?.Invoke (this, new TextChangedEventArgs (text, 0, before, text.Length));
				RequestLayout ();
			}
		}
		public event EventHandler<TextChangedEventArgs> TextChanged;

		IInputFilter [] filters = new IInputFilter [0];
		public void SetFilters (IInputFilter [] filters) { this.filters = filters ?? new IInputFilter [0]; Text = text; }
		public IInputFilter [] GetFilters () => filters;

		public InputTypes InputType { get; set; }
		/// <summary>The error shown beside the text; null for none.</summary>
		public string Error { get; set; }
		public string Hint { get; set; }

		/// <summary>In pixels (14sp at first).</summary>
		public float TextSize { get; private set; }
		/// <summary>
		/// Every unit but Px is scaled by ScaledDensity, as Sp is. Android converts Dip with
		/// Density, and Pt, In and Mm by their own factors.
		/// </summary>
		public void SetTextSize (ComplexUnitType unit, float size)
			=> TextSize = unit == ComplexUnitType.Px ? size : size * (Context?.Resources.DisplayMetrics.ScaledDensity ?? 1f);

		public int CurrentTextColor { get; private set; } = Color.Black;
		public void SetTextColor (Color color) => CurrentTextColor = color;

		public GravityFlags Gravity { get; set; } = GravityFlags.Top | GravityFlags.Start;

		public Typeface Typeface { get; private set; } = Typeface.Default;
		public void SetTypeface (Typeface tf, TypefaceStyle style) => Typeface = Typeface.Create (tf, style);

		public int MaxLines { get; private set; } = int.MaxValue;
		public void SetMaxLines (int maxLines) => MaxLines = maxLines;
		public void SetSingleLine (bool singleLine) => MaxLines = singleLine ? 1 : int.MaxValue;

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			float charWidth = TextSize / 2, lineHeight = TextSize * 1.25f;
			var shown = text.Length > 0 ? text : Hint ?? "";
			int available = MeasureSpec.GetMode (widthMeasureSpec) == MeasureSpecMode.Unspecified || MaxLines == 1 ? int.MaxValue : MeasureSpec.GetSize (widthMeasureSpec);
			var lines = Lines (shown, Math.Max (1, (int) Math.Min (int.MaxValue, available / charWidth)));
			int longest = 0;
			foreach (var line in lines) longest = Math.Max (longest, line.Length);
			int width = (int) Math.Ceiling (longest * charWidth);
			int height = (int) Math.Ceiling (Math.Min (lines.Count, MaxLines) * lineHeight);
			SetMeasuredDimension (ResolveSize (width, widthMeasureSpec), ResolveSize (height, heightMeasureSpec));
		}

		public static int ResolveSize (int size, int measureSpec)
		{
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.Exactly: return MeasureSpec.GetSize (measureSpec);
			case MeasureSpecMode.AtMost: return Math.Min (size, MeasureSpec.GetSize (measureSpec));
			default: return size;
			}
		}

		// Greedy breaks at spaces; a word longer than a line is cut.
		static List<string> Lines (string text, int perLine)
		{
			var lines = new List<string> ();
			foreach (var paragraph in text.Split ('\n')) {
				var line = "";
				foreach (var word in paragraph.Split (' ')) {
					var next = line.Length == 0 ? word : line + " " + word;
					if (next.Length <= perLine) { line = next; continue; }
					if (line.Length > 0) lines.Add (line);
					line = word;
					while (line.Length > perLine) { lines.Add (line.Substring (0, perLine)); line = line.Substring (perLine); }
				}
				lines.Add (line);
			}
			return lines;
		}
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { InputType = InputTypes.ClassText; }
	}

	/// <summary>A click toggles Checked.</summary>
	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context) { }

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value) return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}
		public void Toggle () => Checked = !Checked;
		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public override bool Clickable => true;

		public override bool PerformClick ()
		{
			Toggle ();
			base.PerformClick ();
			// This is always true here. Android's CompoundButton returns what View.performClick
			// returned, which is false when no click listener is set.
			return true;
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
	}
}
