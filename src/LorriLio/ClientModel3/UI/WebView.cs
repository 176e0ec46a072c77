/*
 * Wraps a native web view created by the current control context. Visibility, CSS class, Id and
 * Url are read and written straight through to it, and Refresh is forwarded.
 */
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "WebView")]
    public class WebView : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IWebView3 control;

        /// <summary>
        /// Lets BaseRemovable.Remove detach the view when the native control is ILayoutable.
        /// </summary>
        protected override ILayoutable Layout => control as ILayoutable;

        public WebView()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            // Throws when ControlsContext.Current is not an IControlContext3, because the cast
            // then yields null.
            control = (ControlsContext.Current as IControlContext3).CreateWebView();
        }

        public object GetNativeControl()
        {
            return control;
        }

        public bool Visible
        {
            get => control.Visible;
            set => control.Visible = value;
        }

        public string CssClass
        {
            get => control.CssClass;
            set => control.CssClass = value;
        }

        public string Id
        {
            get => control.Id;
            set => control.Id = value;
        }

        public string Url
        {
            get => control.Url;
            set => control.Url = value;
        }

        public void Refresh()
        {
            control.Refresh();
        }
    }
}
