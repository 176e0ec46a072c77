/*
 * Wraps a native web image created by the current control context. Visibility, CSS class, Id, Url
 * and UrlType are read and written straight through to it, and Refresh is forwarded. The wrapper
 * keeps no state of its own.
 */
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "WebImage")]
    public class WebImage : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IWebImage3 control;

        /// <summary>
        /// Lets BaseRemovable.Remove detach the image when the native control is ILayoutable.
        /// </summary>
        protected override ILayoutable Layout => control as ILayoutable;

        public WebImage()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            // Throws when ControlsContext.Current is not an IControlContext3, because the cast
            // then yields null.
            control = (ControlsContext.Current as IControlContext3).CreateWebImage();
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

        public string UrlType
        {
            get => control.UrlType;
            set => control.UrlType = value;
        }

        public void Refresh()
        {
            control.Refresh();
        }
    }
}
