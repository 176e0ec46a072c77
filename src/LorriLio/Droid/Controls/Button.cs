/*
 * Wraps an Android button for the script. Enabled and the three handlers are kept in fields, so
 * they can be set before the view exists. CreateView applies the stored state to the new view and
 * hooks its click and press events. The handlers are read only when an event fires, so one set
 * after the view is made still takes effect.
 */
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A click on the button, or a touch going down or up on it, runs the script's handler.
    /// </summary>
    class Button : TextControl<global::Android.Widget.Button>, IButton3
    {
        /// <summary>
        /// Null means "not set" and counts as enabled. The value is kept here so that one set
        /// before CreateView reaches the view there.
        /// </summary>
        private bool? enabled;
        private IActionHandler onClick;
        private IActionHandler onPressDown;
        private IActionHandler onPressUp;

        public Button(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public string OnEvent { get; set; }

        /// <summary>
        /// Null until set; the view is enabled then.
        /// </summary>
        public bool? Enabled
        {
            get
            {
                return this.enabled;
            }
            set
            {
                this.enabled = value;
                // Before CreateView there is no view yet, and the stored value is applied when it
                // is made.
                if (this._view != null)
                    this._view.Enabled = value ?? true;
            }
        }

        public override void CreateView()
        {
            base.CreateView();
            this._view.Enabled = this.enabled ?? true;
            // The field is read at click time, so SetActionHandler may be called before or after
            // the view exists.
            this._view.Click += (sender, e) => this.Run(this.onClick);
            this.ListenPress(this._view, () => this.onPressDown, () => this.onPressUp);
        }

        public void SetActionHandler(IActionHandler handler)
        {
            this.onClick = handler;
        }

        public void SetPressDownHandler(IActionHandler handler)
        {
            this.onPressDown = handler;
        }

        public void SetPressUpHandler(IActionHandler handler)
        {
            this.onPressUp = handler;
        }

        protected override global::Android.Widget.Button NewView()
        {
            return new global::Android.Widget.Button(this.Activity);
        }
    }
}
