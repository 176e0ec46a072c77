/*
 * Wraps a native media player created by the current control context. Every property and method,
 * including play, pause and stop, goes straight to that player. The wrapper keeps no state besides
 * the native reference, so values read back are whatever the native side reports.
 */
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "MediaPlayer")]
    public class MediaPlayer : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IMediaPlayer3 control;

        /// <summary>
        /// Lets BaseRemovable.Remove detach the player when the native control is ILayoutable;
        /// otherwise removal does nothing.
        /// </summary>
        protected override ILayoutable Layout => control as ILayoutable;


        public MediaPlayer()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            // Throws when ControlsContext.Current is not an IControlContext3, because the cast
            // then yields null.
            control = (ControlsContext.Current as IControlContext3).CreateMediaPlayer();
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

        public string Path
        {
            get => control.Path;
            set => control.Path = value;
        }

        public bool AutoPlay
        {
            get => control.AutoPlay;
            set => control.AutoPlay = value;
        }

        public void Refresh()
        {
            control.Refresh();
        }

        public bool Play()
        {
            // The result comes from the native player unchanged.
            return control.Play();
        }

        public void Pause()
        {
            control.Pause();
        }

        public void Stop()
        {
            control.Stop();
        }
    }
}
