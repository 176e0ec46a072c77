/*
 * Wraps a native horizontal progress bar and draws it from two layers. One is a background taken
 * from the stylesheet background; the other is a fill in the text colour, clipped from the left by
 * progress. Apply builds both layers from the full stylesheet. ReApply rebuilds them only when
 * changed styles are passed, and keeps the previous fill when no text-colour style is among them.
 * After either pass, SizeToContent fixes the bounds and rounds both layers to half the height.
 * Percent maps 0–100 onto an integer progress scale of 0–100000. The bar starts hidden until
 * Start, and Stop hides it and resets progress.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.StyleSheet;
using LorriLio.Droid;
using Java.Lang;
using Math = System.Math;
using LorriLio.Droid.StyleSheet;
using Round = Java.Lang.Math;
using Color = Android.Graphics.Color;
using Drawable = Android.Graphics.Drawables.Drawable;


namespace LorriLio.Droid.Controls
{
    class ProgressBar : LorriLio.Droid.UI.Control<global::Android.Widget.ProgressBar>, LorriLio.Common.Controls.IProgressBar3
    {
        /// <summary>
        /// Progress is held as an integer out of 100000, giving steps of 0.001 percent. _invMax
        /// converts back without dividing in the getter.
        /// </summary>
        private const int _max = 100000;
        private const float _invMax = 1.0f / _max;
        private Drawable _background;
        private Drawable _foreground;

        public ProgressBar(BaseScreen activity) : base(activity)
        {
            // Hidden until Start is called.
            _visible = false;
        }

        override public void CreateView()
        {
            // Uses the platform's horizontal progress style. Indeterminate is turned off so the
            // Progress value drives the drawing.
            _view = new global::Android.Widget.ProgressBar(Activity, null, global::Android.Resource.Attribute.ProgressBarStyleHorizontal);
            _view.Indeterminate = false;
            _view.Max = _max;
            _view.Progress = 0;
        }

        override protected IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            base.Apply(stylesheet, styleBound, maxBound);

            var helper = stylesheet.Helper;
            UpdateBackground(stylesheet.Background(this, styleBound));
            UpdateForeground(helper.Color(this).ToColorOrTransparent());

            // The ClipDrawable shows the left part of the fill in proportion to its level, which
            // the platform bar sets from Progress.
            var progressDrawable = new ClipDrawable(_foreground, GravityFlags.Left, ClipDrawableOrientation.Horizontal);
            if (_background != null || progressDrawable != null)
            {
                LayerDrawable layer;
                if (_background != null && progressDrawable != null)
                {
                    layer = new LayerDrawable(new Drawable[] { _background, progressDrawable });
                    // The platform bar finds its layers by these ids: Background is drawn whole,
                    // and Progress is the layer whose level follows the progress value.
                    layer.SetId(0, global::Android.Resource.Id.Background);
                    layer.SetId(1, global::Android.Resource.Id.Progress);
                }
                else if (_background != null)
                {
                    layer = new LayerDrawable(new Drawable[] { _background });
                    layer.SetId(0, global::Android.Resource.Id.Background);
                }
                else
                {
                    layer = new LayerDrawable(new Drawable[] { progressDrawable });
                    layer.SetId(0, global::Android.Resource.Id.Progress);
                }
                _view.ProgressDrawable = layer;
            }

            // Sizing runs after the layers are built, because it sets the corner radius on the
            // drawables just created.
            return SizeToContent(styleBound, maxBound, helper);
        }

        override protected IBound ReApply(IDictionary<Type, IStyle> styles, IBound styleBound, IBound maxBound)
        {
            // The helper covers only the changed styles, so TryGet below sees a text colour only
            // when that style changed.
            var style = StyleSheetContext.Current.CreateHelper(styles, CurrentStyleSheet, this);

            // With no changed styles, the existing layers are left untouched and only the size is
            // recomputed.
            if (styles.Count > 0)
            {
                UpdateBackground(CurrentStyleSheet.Background(this, styleBound));
                ClipDrawable progressDrawable = null;
                ITextColor textColor;
                // The fill color comes from the text color style; without that style the current
                // fill is kept.
                if (style.TryGet(out textColor))
                {
                    UpdateForeground(textColor.ToColorOrTransparent());
                    progressDrawable = new ClipDrawable(_foreground, GravityFlags.Left, ClipDrawableOrientation.Horizontal);
                }
                else if (_foreground != null)
                {
                    progressDrawable = new ClipDrawable(_foreground, GravityFlags.Left, ClipDrawableOrientation.Horizontal);
                }
                if (_background != null || progressDrawable != null)
                {
                    LayerDrawable layer;
                    if (_background != null && progressDrawable != null)
                    {
                        layer = new LayerDrawable(new Drawable[] { _background, progressDrawable });
                        layer.SetId(0, global::Android.Resource.Id.Background);
                        layer.SetId(1, global::Android.Resource.Id.Progress);
                    }
                    else if (_background != null)
                    {
                        layer = new LayerDrawable(new Drawable[] { _background });
                        layer.SetId(0, global::Android.Resource.Id.Background);
                    }
                    else
                    {
                        layer = new LayerDrawable(new Drawable[] { progressDrawable });
                        layer.SetId(0, global::Android.Resource.Id.Progress);
                    }
                    _view.ProgressDrawable = layer;
                }
            }

            var result = SizeToContent(styleBound, maxBound, CurrentStyleSheet.Helper);
            // The background image is reloaded after the final bound is known, using that bound.
            style.ReloadBackgroundImage(CurrentStyleSheet, result, this);
            
            return result;
        }

        public object Parent
        {
            get { return base.Parent; }
        }

        ////////////////////////////
        // IProgressBar interface //
        ////////////////////////////

        public float Percent
        {
            // For example, Progress 25000 gives 25000 × 0.00001 × 100 = 25 percent.
            get { return _view.Progress * _invMax * 100.0f; }
            // For example, 37.5 gives floor(37.5 × 0.01 × 100000) = 37500. The value is not
            // range-checked here before reaching the native bar.
            set { _view.Progress = (int)Math.Floor(value * 0.01 * _max); }
        }

        public void Start()
        {
            View.Visibility = ViewStates.Visible;
        }

        public void Stop()
        {
            View.Visibility = ViewStates.Invisible;
            // Progress is reset so the next Start begins from an empty bar.
            _view.Progress = 0;
        }

        /////////////
        // private //
        /////////////
    
        IBound SizeToContent(IBound styleBound, IBound maxBound, IStyleSheetHelper style)
        {
            // Starts from the bound implied by the background. Dimensions that are not sized to
            // content keep their style values.
            var bound = GetBoundByBackgroud(styleBound, maxBound);

            var hasWidth = style.SizeToContentWidth(this);
            var hasHeight = style.SizeToContentHeight(this);

            if (hasWidth || hasHeight)
            {
                // Each content-sized dimension is measured with an AtMost limit of the available
                // space, and the measured size is used for it.
                var w = hasWidth ? maxBound.Width : styleBound.Width;
                var h = hasHeight ? maxBound.Height : styleBound.Height;

                var wSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(Round.Round(w), MeasureSpecMode.AtMost);
                var hSpec = Android.Views.View.MeasureSpec.MakeMeasureSpec(Round.Round(h), MeasureSpecMode.AtMost);
                _view.Measure(wSpec, hSpec);

                var widthValue = hasWidth ? _view.MeasuredWidth : styleBound.Width;
                var heightValue = hasHeight ? _view.MeasuredHeight : styleBound.Height;

                // An absolute bound is requested only when both dimensions are content-sized and
                // the background already changed the bound.
                var needMakeAbsoluteBound = !bound.Equals(styleBound) && hasWidth && hasHeight;

                bound = StyleSheetContext.Current.MergeBound(bound, widthValue, heightValue, maxBound, needMakeAbsoluteBound);
            }

            UpdateProgressRadius(bound);

            return bound;
        }

        private void UpdateBackground(Drawable background)
        {
            // A plain colour is turned into a rectangular GradientDrawable so its corners can be
            // rounded. Any other drawable is kept as given and does not get rounded corners.
            if (background is ColorDrawable)
            {
                var progress = new GradientDrawable();
                progress.SetShape(ShapeType.Rectangle);
                progress.SetColor(((ColorDrawable)background).Color);
                _background = progress;
            }
            else
            {
                _background = background;
            }
        }

        private void UpdateForeground(Color color)
        {
            // A new drawable is built on each call, so a previously built layer keeps its old
            // colour.
            var progress = new GradientDrawable();

            progress.SetShape(ShapeType.Rectangle);

            progress.SetColor(color);

            _foreground = progress;
        }

        private void UpdateProgressRadius(IBound bound)
        {
            // Half the height gives fully rounded ends; for example, a bound 20 high gets a radius
            // of 10. Only GradientDrawable layers are rounded.
            var radius = bound.Height * 0.5f;
            var gradient = _background as GradientDrawable;
            if (gradient != null)
            {
                gradient.SetCornerRadius(radius);
            }
            gradient = _foreground as GradientDrawable;
            if (gradient != null)
            {
                gradient.SetCornerRadius(radius);
            }
        }
    }
}
