/*
 * Wraps a native progress bar created by the current control context. Visibility, CSS class, Id,
 * refresh, start and stop are forwarded directly. Percent is kept within 0 to 100 before it
 * reaches the native bar.
 */
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "ProgressBar")]
    public class ProgressBar : BaseRemovable, IWrappedControl3, IIdentifiable
    {
        private IProgressBar3 control;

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

        public float Percent
        {
            get => control.Percent;
            set
            {
                // Clamps to the range 0 to 100: 150 becomes 100 and -5 becomes 0. NaN fails both
                // comparisons, so it is forwarded unchanged.
                var percent = value;
                if (percent > 100)
                    percent = 100;
                else if (percent < 0)
                    percent = 0;
                control.Percent = percent;
            }
        }

        public ProgressBar()
        {
            CreateInstance();
        }

        private void CreateInstance()
        {
            // Throws when ControlsContext.Current is not an IControlContext3, because the cast
            // then yields null.
            control = (ControlsContext.Current as IControlContext3).CreateProgressBar();
        }

        public void Refresh()
        {
            control.Refresh();
        }

        public void Start()
        {
            control.Start();
        }

        public void Stop()
        {
            control.Stop();
        }

        public object GetNativeControl()
        {
            return control;
        }

        public string Id
        {
            get => control.Id;
            set => control.Id = value;
        }
    }
}
