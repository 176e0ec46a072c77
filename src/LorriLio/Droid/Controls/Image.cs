using System.IO;
using Android.Graphics;
using Android.Widget;
using LorriLio.Application.IO;
using LorriLio.Common.Application;
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// An image from the solution's resources, from a local file (a Source that starts with '/':
    /// "/private/..." or "/shared/...") or from a stream; a side that sizes to the content takes the
    /// image's size.
    /// </summary>
    class Image : LorriLio.Droid.UI.Control<ImageView>, IImage3
    {
        private string source;

        public Image(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public string Source
        {
            get
            {
                return this.source;
            }
            set
            {
                this.source = value;
                if (this._view != null)
                    this.Load();
            }
        }

        /// <summary>
        /// Shows the image in the stream, which stays open; nothing when it holds none.
        /// </summary>
        public void LoadFromStream(Stream s)
        {
            this.Native.SetImageBitmap(BitmapFactory.DecodeStream(s));
        }

        public override void CreateView()
        {
            this._view = new ImageView(this.Activity);
            this.Load();
        }

        protected override bool MeasuresContent => true;

        private void Load()
        {
            if (string.IsNullOrEmpty(this.source))
            {
                this._view.SetImageBitmap(null);
                return;
            }
            var local = this.source.StartsWith("/") || this.source.StartsWith("\\");
            using (var stream = local ? File.OpenRead(IOContext.Current.TranslateLocalPath(this.source)) : ((IApplicationContext3)this.CurrentContext).SolutionManager.GetResourceStream(this.source))
                this.LoadFromStream(stream);
        }
    }
}
