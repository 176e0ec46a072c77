using LorriLio.Common.Controls;

namespace LorriLio.Droid.Binding
{
    /// <summary>
    /// Keeps a text view and the value bound to it in step: Bind shows the value, Changed gives the
    /// view's text back to it.
    /// </summary>
    public class DataBinding
    {
        private readonly global::Android.Widget.TextView view;

        public DataBinding(global::Android.Widget.TextView view)
        {
            this.view = view;
        }

        public IDataBinder Binder { get; set; }

        /// <summary>
        /// True while Bind puts the value into the view.
        /// </summary>
        public bool Binding { get; private set; }

        public void Bind()
        {
            if (this.Binder == null)
                return;
            this.Binding = true;
            try
            {
                this.view.Text = this.Binder.ToString();
            }
            finally
            {
                this.Binding = false;
            }
        }

        public void Changed()
        {
            if (!this.Binding)
                this.Binder?.ControlChanged(this.view.Text);
        }
    }
}
