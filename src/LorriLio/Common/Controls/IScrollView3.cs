/*
 * Contract for a scrolling container: visibility, id, CSS class, parent, children, a settable
 * Index and a read-only ScrollIndex, Refresh and an action handler.
 */
using System;
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
    public interface IScrollView3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        IEnumerable<object> Controls { get; }

        int Index { get; set; }
        int ScrollIndex { get; }

        void Refresh();
        void SetActionHandler(IActionHandler handler);
    }
}
