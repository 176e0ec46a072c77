using Android.Views;
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A busy spinner; like the progress bar it is hidden until Start, and Stop hides it again in
    /// its place.
    /// </summary>
    class Indicator : LorriLio.Droid.UI.Control<global::Android.Widget.ProgressBar>, IIndicator3
    {
        public Indicator(BaseScreen activity)
            : base(activity)
        {
            this._visible = false;
        }

        public new object Parent => base.Parent;

        public override void CreateView()
        {
            this._view = new global::Android.Widget.ProgressBar(this.Activity);
        }

        public void Start()
        {
            this.Native.Visibility = ViewStates.Visible;
        }

        public void Stop()
        {
            this.Native.Visibility = ViewStates.Invisible;
        }
    }
}
