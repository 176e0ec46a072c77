using System;
using System.Collections.Generic;
using LorriLio.Application.IO;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Plays a local file (a script path: "/private/..." or "/shared/...") with Android's player;
    /// with AutoPlay it starts when its screen first shows it. It has nothing to show itself.
    /// </summary>
    class MediaPlayer : LorriLio.Droid.UI.Control<global::Android.Views.View>, IMediaPlayer3
    {
        private string path;
        private global::Android.Media.MediaPlayer player;
        private bool prepared;
        private bool shown;

        public MediaPlayer(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        /// <summary>
        /// A new path stops what plays.
        /// </summary>
        public string Path
        {
            get
            {
                return this.path;
            }
            set
            {
                this.path = value;
                this.Release();
            }
        }

        public bool AutoPlay { get; set; }

        /// <summary>
        /// False when the file cannot be played.
        /// </summary>
        public bool Play()
        {
            if (string.IsNullOrEmpty(this.path))
                return false;
            try
            {
                if (this.player == null)
                {
                    this.player = new global::Android.Media.MediaPlayer();
                    this.player.SetDataSource(IOContext.Current.TranslateLocalPath(this.path));
                }
                if (!this.prepared)
                {
                    this.player.Prepare();
                    this.prepared = true;
                }
                this.player.Start();
                return true;
            }
            catch (Java.IO.IOException)
            {
                this.Release();
                return false;
            }
        }

        public void Pause()
        {
            this.player?.Pause();
        }

        /// <summary>
        /// The next Play starts from the beginning.
        /// </summary>
        public void Stop()
        {
            this.player?.Stop();
            this.prepared = false;
        }

        public override void CreateView()
        {
            this._view = new global::Android.Views.View(this.Activity);
        }

        public override void Dispose()
        {
            this.Release();
            base.Dispose();
        }

        private void Release()
        {
            this.player?.Release();
            this.player = null;
            this.prepared = false;
        }

        protected override IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            if (this.AutoPlay && !this.shown)
                this.Play();
            this.shown = true;
            return base.Apply(stylesheet, styleBound, maxBound);
        }
    }
}
