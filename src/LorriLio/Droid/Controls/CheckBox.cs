/*
 * Wraps an Android check box. Checked and Enabled have no fields of their own: both read and write
 * the native view, so its state lives only there.
 */
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A check box; a click toggles it.
    /// </summary>
    class CheckBox : TextControl<global::Android.Widget.CheckBox>, ICheckBox3
    {
        public CheckBox(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        /// <summary>
        /// A value set here changes the native view at once.
        /// </summary>
        public bool Checked
        {
            get { return this.Native.Checked; }
            set { this.Native.Checked = value; }
        }

        public bool Enabled
        {
            get { return this.Native.Enabled; }
            set { this.Native.Enabled = value; }
        }

        protected override global::Android.Widget.CheckBox NewView()
        {
            return new global::Android.Widget.CheckBox(this.Activity);
        }
    }
}
