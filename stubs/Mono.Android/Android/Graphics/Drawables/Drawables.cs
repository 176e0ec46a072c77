// Stand-in for android.graphics.drawable: drawables keep what they are given; nothing is drawn.
using Android.Views;

namespace Android.Graphics.Drawables
{
	public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }

	public enum ClipDrawableOrientation { Horizontal = 1, Vertical = 2 }

	public abstract class Drawable : Java.Lang.Object
	{
		/// <summary>0..10000; a LayerDrawable passes it to its layers.</summary>
		public int Level { get; private set; }
		public bool SetLevel (int level)
		{
			if (level == Level) return false;
			Level = level;
			OnLevelChange (level);
			// This gives true on every change and ignores what OnLevelChange returns, unlike
			// Android, whose setLevel returns onLevelChange's result; a ColorDrawable gives true
			// here where Android gives false.
			return true;
		}
		protected virtual bool OnLevelChange (int level) => false;
	}

	public class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
		public ColorDrawable (Color color) { Color = color; }
		public Color Color { get; set; }
	}

	public class GradientDrawable : Drawable
	{
		public void SetShape (ShapeType shape) => Shape = shape;
		public void SetColor (int argb) => Color = new Color (argb);
		public void SetCornerRadius (float radius) => CornerRadius = radius;
		public ShapeType Shape { get; private set; }
		public Color Color { get; private set; }
		public float CornerRadius { get; private set; }
	}

	public class ClipDrawable : Drawable
	{
		public ClipDrawable (Drawable drawable, GravityFlags gravity, ClipDrawableOrientation orientation)
		{
			Drawable = drawable; Gravity = gravity; Orientation = orientation;
		}
		public Drawable Drawable { get; }
		public GravityFlags Gravity { get; }
		public ClipDrawableOrientation Orientation { get; }
		protected override bool OnLevelChange (int level) { Drawable?.SetLevel (level); return true; }
	}

	public class LayerDrawable : Drawable
	{
		readonly Drawable [] layers;
		readonly int [] ids;

		public LayerDrawable (Drawable [] layers)
		{
			this.layers = (Drawable []) layers.Clone ();
			ids = new int [layers.Length];
			for (int i = 0; i < ids.Length; i++) ids [i] = View.NoId;
		}

		public int NumberOfLayers => layers.Length;
		public Drawable GetDrawable (int index) => layers [index];
		public void SetId (int index, int id) => ids [index] = id;
		public int GetId (int index) => ids [index];
		public Drawable FindDrawableByLayerId (int id)
		{
			for (int i = layers.Length - 1; i >= 0; i--)
				if (ids [i] == id) return layers [i];
			return null;
		}
		protected override bool OnLevelChange (int level)
		{
			foreach (var d in layers) d?.SetLevel (level);
			return true;
		}
	}
}
