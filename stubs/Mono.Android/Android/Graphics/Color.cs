// Stand-in for Xamarin's Android.Graphics.Color: an ARGB colour, convertible to Android's int form.
using System;
using System.Globalization;

namespace Android.Graphics
{
	public struct Color : IEquatable<Color>
	{
		int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (int r, int g, int b) : this (r, g, b, 255) { }
		public Color (int r, int g, int b, int a) { argb = ((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff); }
		public Color (byte r, byte g, byte b) : this (r, g, b, (byte) 255) { }
		public Color (byte r, byte g, byte b, byte a) : this ((int) r, g, b, a) { }

		public byte A { get => (byte) (argb >> 24); set => argb = (argb & 0x00ffffff) | (value << 24); }
		public byte R { get => (byte) (argb >> 16); set => argb = (int) ((uint) argb & 0xff00ffff) | (value << 16); }
		public byte G { get => (byte) (argb >> 8); set => argb = (int) ((uint) argb & 0xffff00ff) | (value << 8); }
		public byte B { get => (byte) argb; set => argb = (int) ((uint) argb & 0xffffff00) | value; }

		public int ToArgb () => argb;
		public static implicit operator int (Color c) => c.argb;

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);
		public static Color Rgb (int red, int green, int blue) => new Color (red, green, blue);

		/// <summary>"#RRGGBB" or "#AARRGGBB"; anything else throws IllegalArgumentException("Unknown color").</summary>
		public static Color ParseColor (string colorString)
		{
			// Colour names such as "red" or "gray" throw here, unlike Android, whose parseColor
			// also accepts a set of colour names besides the "#" forms.
			if (colorString != null && colorString.StartsWith ("#") && (colorString.Length == 7 || colorString.Length == 9)
				&& uint.TryParse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint v))
				return new Color ((int) (colorString.Length == 7 ? v | 0xff000000 : v));
			throw new Java.Lang.IllegalArgumentException ("Unknown color");
		}

		public static Color Transparent => new Color (0);
		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color Red => new Color (unchecked ((int) 0xffff0000));
		public static Color Green => new Color (unchecked ((int) 0xff00ff00));
		public static Color Blue => new Color (unchecked ((int) 0xff0000ff));
		public static Color Gray => new Color (unchecked ((int) 0xff888888));

		public bool Equals (Color other) => argb == other.argb;
		public override bool Equals (object obj) => obj is Color c && c.argb == argb;
		public override int GetHashCode () => argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override string ToString () => string.Format ("Color [A={0}, R={1}, G={2}, B={3}]", A, R, G, B);
	}
}
