/*
 * Shows a web page in an Android WebView with JavaScript on. The view loads Url when it is made,
 * and loads again each time Url is set afterwards.
 */
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A web page: Url is its address, or the page's HTML itself when it starts with '&lt;'.
    /// </summary>
    class WebView : LorriLio.Droid.UI.Control<global::Android.Webkit.WebView>, IWebView3
    {
        private string url;

        public WebView(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
                // Before the view exists, Url is only kept; CreateView loads it.
                if (this._view != null)
                    this.Load();
            }
        }

        public override void CreateView()
        {
            this._view = new global::Android.Webkit.WebView(this.Activity);
            this._view.Settings.JavaScriptEnabled = true;
            this.Load();
        }

        private void Load()
        {
            // A blank Url leaves the view's current page as it is.
            if (string.IsNullOrWhiteSpace(this.url))
                return;
            // Leading whitespace is skipped for the check; HTML loads with no base URL.
            if (this.url.TrimStart().StartsWith("<"))
                this._view.LoadDataWithBaseURL(null, this.url, "text/html", "utf-8", null);
            else
                this._view.LoadUrl(this.url);
        }
    }
}
