using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Application;
using LorriLio.Common.StyleSheet;
using Control = LorriLio.Droid.UI.Control;

namespace LorriLio.Droid.StyleSheet
{
    /// <summary>
    /// Style sheet values as Android colours and drawables.
    /// </summary>
    public static class StyleSheetExtensions
    {
        /// <summary>
        /// Transparent when there is no colour.
        /// </summary>
        public static Color ToColorOrTransparent(this IColor color)
        {
            var value = color?.Value;
            return value == null ? Color.Transparent : new Color(value.Red, value.Green, value.Blue, value.Alpha);
        }

        /// <summary>
        /// The control's background-image, else its background-color (with its border-radius);
        /// null when it has neither. A drawable fills the view's bound when drawn.
        /// </summary>
        public static Drawable Background(this IStyleSheet stylesheet, Control control, IBound bound)
        {
            var bitmap = stylesheet.BackgroundBitmap(control);
            if (bitmap != null)
                return new BitmapDrawable(control.Activity.Resources, bitmap);
            var helper = StyleSheetContext.Current.CreateHelper(null, stylesheet, control);
            var color = helper.BackgroundColor(control);
            if (color == null)
                return null;
            IBorderRadius radius;
            if (!helper.TryGet(out radius))
                return new ColorDrawable(color.ToColorOrTransparent());
            var shape = new GradientDrawable();
            shape.SetShape(ShapeType.Rectangle);
            shape.SetColor(color.ToColorOrTransparent());
            shape.SetCornerRadius(radius.Radius);
            return shape;
        }

        /// <summary>
        /// Gives the control's view its background image again, for its final bound, when the
        /// helper's styles have one.
        /// </summary>
        public static void ReloadBackgroundImage(this IStyleSheetHelper helper, IStyleSheet stylesheet, IBound bound, Control control)
        {
            IBackgroundImage image;
            if (helper.TryGet(out image))
                control.View.Background = stylesheet.Background(control, bound);
        }

        /// <summary>
        /// The control's background-image, read from the solution's resources once per sheet; null
        /// when it has none.
        /// </summary>
        public static Bitmap BackgroundBitmap(this IStyleSheet stylesheet, Control control)
        {
            IBackgroundImage image;
            if (!StyleSheetContext.Current.CreateHelper(null, stylesheet, control).TryGet(out image))
                return null;
            var cache = stylesheet.GetCache<ImageCache>();
            if (cache == null)
                stylesheet.SetCache(cache = new ImageCache());
            Bitmap bitmap;
            if (!cache.Images.TryGetValue(image.Path, out bitmap))
            {
                var solution = ((IApplicationContext3)LorriLio.Application.ApplicationContext.Current).SolutionManager;
                using (var stream = solution.GetResourceStream(image.Path))
                    bitmap = BitmapFactory.DecodeStream(stream);
                if (bitmap == null)
                    throw new FormatException(string.Format("'{0}' is not an image", image.Path));
                cache.Images[image.Path] = bitmap;
            }
            return bitmap;
        }

        private class ImageCache : IDisposable
        {
            public Dictionary<string, Bitmap> Images { get; } = new Dictionary<string, Bitmap>();

            public void Dispose()
            {
                foreach (var bitmap in this.Images.Values)
                    bitmap.Recycle();
                this.Images.Clear();
            }
        }
    }
}
