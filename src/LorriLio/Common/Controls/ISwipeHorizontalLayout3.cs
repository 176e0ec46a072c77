/*
 * Contract for a horizontal swipe container: visibility, id, CSS class, parent and children, plus
 * Index, Percent, Alignment, a Scrollable flag, Refresh and an action handler.
 */
using System;
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
    public interface ISwipeHorizontalLayout3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        IEnumerable<object> Controls { get; }

        int Index { get; set; }
        /// <summary>
        /// Percent is an int here, while ISwipeBehaviour declares Percent as float.
        /// </summary>
        int Percent { get; set; }
        string Alignment { get; set; }
        bool Scrollable { get; set; }

        void Refresh();
        void SetActionHandler(IActionHandler handler);
    }
}
