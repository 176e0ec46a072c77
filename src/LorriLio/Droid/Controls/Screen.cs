using System;
using System.IO;
using System.Text;
using Android.OS;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// The native screen: its children stand one under another in the activity's whole window. Show
    /// puts its view on the activity; its style sheet sizes and places everything on it.
    /// </summary>
    class Screen : CustomLayout, IScreen3
    {
        private IStyleSheet styleSheet;
        private string styleSheetText;

        public Screen(BaseScreen activity)
            : base(activity)
        {
        }

        /// <summary>
        /// The text of the screen's style sheet; setting it loads that text.
        /// </summary>
        public string StyleSheet
        {
            get { return this.styleSheetText; }
            set { this.LoadStyleSheet(new MemoryStream(Encoding.UTF8.GetBytes(value ?? string.Empty))); }
        }

        /// <summary>
        /// On the UI thread the view goes on the activity, is laid out and its auto-focus control
        /// gets the focus; onDraw runs after the work in hand, as Android draws after a layout. The
        /// stand-in shows no animation.
        /// </summary>
        public void Show(ShowAnimationType animationType, Action onDraw)
        {
            this.Activity.RunOnUiThread(() =>
            {
                if (this._view == null)
                    this.CreateView();
                this.Activity.SetContentView(this._view);
                this.Layout();
                LorriLio.Common.Controls.Helper.FindAutoFocusControl(this)?.SetFocus();
                new Handler(Looper.MainLooper).Post(onDraw);
            });
        }

        /// <summary>
        /// Reads the sheet (the stream stays open), gives every control its styles and lays the
        /// screen out.
        /// </summary>
        public void LoadStyleSheet(Stream style)
        {
            var text = new StreamReader(style).ReadToEnd();
            var sheet = StyleSheetContext.Current.CreateStyleSheet();
            sheet.Load(new MemoryStream(Encoding.UTF8.GetBytes(text)));
            this.styleSheet?.Dispose();
            this.styleSheet = sheet;
            this.styleSheetText = text;
            sheet.Assign(this);
            this.Layout();
        }

        protected override void Relayout()
        {
            this.Layout();
        }

        /// <summary>
        /// The screen fills the window whatever its children need.
        /// </summary>
        protected override IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            base.LayoutChildren(stylesheet, styleBound, maxBound);
            return styleBound;
        }

        private void Layout()
        {
            if (this.styleSheet == null || this._view == null)
                return;
            var metrics = this.Activity.Resources.DisplayMetrics;
            var window = StyleSheetContext.Current.CreateBound(metrics.WidthPixels, metrics.HeightPixels);
            var bound = LorriLio.Application.Controls.ControlsContext.Current.CreateLayoutBehaviour(this.styleSheet, this).Screen(this, window);
            this._view.Layout(0, 0, Helper.Round(bound.Width), Helper.Round(bound.Height));
        }
    }
}
