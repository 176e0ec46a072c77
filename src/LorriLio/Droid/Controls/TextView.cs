/*
 * A text control whose native view is a plain Android TextView; TextControl does all of its text
 * styling.
 */
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    class TextView : TextControl<global::Android.Widget.TextView>, ITextView3
    {
        public TextView(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        protected override global::Android.Widget.TextView NewView()
        {
            return new global::Android.Widget.TextView(this.Activity);
        }
    }
}
