/*
 * Shows an image read from a local file or downloaded from a URL, and loads again whenever Url or
 * UrlType is set. Each load takes a ticket from a counter. The reading runs on a worker task, and
 * its completion runs on the UI thread, where it drops its result if a newer load has started.
 * Only the latest request is shown.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Widget;
using LorriLio.Application.IO;
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// An image from the web: setting Url downloads it in the background (with UrlType "file", Url is
    /// a local path) and shows it when it comes, unless a later Url or UrlType asked for another. A failed download goes
    /// to the application context.
    /// </summary>
    class WebImage : LorriLio.Droid.UI.Control<ImageView>, IWebImage3
    {
        /// <summary>
        /// One HttpClient shared by every WebImage.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();
        private string url;
        private string urlType;
        /// <summary>
        /// Count of loads started; a finished load whose ticket differs from it is stale.
        /// </summary>
        private int loads;

        public WebImage(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public string UrlType
        {
            get
            {
                return this.urlType;
            }
            set
            {
                this.urlType = value;
                // Loads again with the Url already held; when that Url is empty, the image is
                // cleared.
                this.Load();
            }
        }

        public string Url
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
                this.Load();
            }
        }

        public override void CreateView()
        {
            this._view = new ImageView(this.Activity);
        }

        protected override bool MeasuresContent => true;

        private void Load()
        {
            var requested = this.url;
            // Taken before the empty check, so clearing Url also makes any load still running
            // stale.
            var ticket = ++this.loads;
            if (string.IsNullOrEmpty(requested))
            {
                // Native makes the view first if needed, so clearing works before CreateView.
                this.Native.SetImageBitmap(null);
                return;
            }
            var local = string.Equals(this.urlType, "file", StringComparison.OrdinalIgnoreCase);
            // A local read that throws inside Task.Run ends as a faulted task, just like a failed
            // download.
            Task.Run(() => local ? Task.FromResult(File.ReadAllBytes(IOContext.Current.TranslateLocalPath(requested))) : Http.GetByteArrayAsync(requested))
                .ContinueWith(download => this.Activity.RunOnUiThread(() =>
                {
                    if (ticket != this.loads)
                        return;
                    if (download.IsFaulted)
                        this.CurrentContext.HandleException(download.Exception.GetBaseException());
                    else
                        this.Native.SetImageBitmap(BitmapFactory.DecodeByteArray(download.Result, 0, download.Result.Length));
                }));
        }
    }
}
