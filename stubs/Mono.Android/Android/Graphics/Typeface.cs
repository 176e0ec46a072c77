// Stand-in for android.graphics.Typeface: a family name and a style; no glyphs.
namespace Android.Graphics
{
	public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

	public sealed class Typeface : Java.Lang.Object
	{
		Typeface (string familyName, TypefaceStyle style) { FamilyName = familyName; Style = style; }

		/// <summary>Stand-in hook: the family the typeface was made for.</summary>
		public string FamilyName { get; }
		public TypefaceStyle Style { get; }
		public bool IsBold => (Style & TypefaceStyle.Bold) != 0;
		public bool IsItalic => (Style & TypefaceStyle.Italic) != 0;

		public static Typeface Default { get; } = new Typeface ("sans-serif", TypefaceStyle.Normal);

		public static Typeface Create (string familyName, TypefaceStyle style) => new Typeface (familyName ?? Default.FamilyName, style);
		public static Typeface Create (Typeface family, TypefaceStyle style) => new Typeface ((family ?? Default).FamilyName, style);
	}
}
