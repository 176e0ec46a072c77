/*
 * Thin wrapper around a native text view created from the current controls context. Visible,
 * CssClass, Id and Text read and write the native control directly. Layout hands the native
 * control to BaseRemovable as ILayoutable, and it is null when the control does not implement that
 * interface.
 */
namespace LorriLio.ClientModel3.UI
{
    using LorriLio.Application.Controls;
    using Common.Controls;

    [MarkupElement("LorriLio.ClientModel3.UI", "TextView")]
    public class TextView : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private ITextView3 control;

        protected override ILayoutable Layout
        {
            get
            {
                return this.control as ILayoutable;
            }
        }

        public TextView()
        {
            this.CreateInstance();
        }

        /// <summary>
        /// The native control is created before Text is set, because the setter writes through to
        /// that control.
        /// </summary>
        public TextView(string text)
        {
            this.CreateInstance();
            this.Text = text;
        }

        private void CreateInstance()
        {
            this.control = (ControlsContext.Current as IControlContext3).CreateTextView();
        }

        public object GetNativeControl()
        {
            return this.control;
        }

        public bool Visible
        {
            get
            {
                return this.control.Visible;
            }
            set
            {
                this.control.Visible = value;
            }
        }

        public string CssClass
        {
            get
            {
                return this.control.CssClass;
            }
            set
            {
                this.control.CssClass = value;
            }
        }

        public string Id
        {
            get
            {
                return this.control.Id;
            }
            set
            {
                this.control.Id = value;
            }
        }

        public string Text
        {
            get
            {
                return this.control.Text;
            }
            set
            {
                this.control.Text = value;
            }
        }

        public void Refresh()
        {
            this.control.Refresh();
        }
    }
}
