using System;
using System.Collections.Generic;
using System.IO;

namespace LorriLio.Common.Controls
{
    public enum ShowAnimationType { Refresh, GoNext, GoPrevious, Fade }

    public interface IScreen3
    {
        bool Visible { get; set; }

        string Id { get; set; }
        string StyleSheet { get; set; }
        string CssClass { get; set; }

        IEnumerable<object> Controls { get; }

        /// <summary>
        /// onDraw is a caller-supplied callback; ShowAnimationType picks Refresh, GoNext,
        /// GoPrevious or Fade.
        /// </summary>
        void Show(ShowAnimationType animationType, Action onDraw);

        void LoadStyleSheet(Stream style);
        void Refresh();
    }
}
