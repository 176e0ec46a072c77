/*
 * Contract for a dock container control: visibility, id, CSS class, parent, child controls and an
 * event name, with Refresh and an action handler setter.
 */
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
    public interface IDockLayout3
    {
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        IEnumerable<object> Controls { get; }
        string OnEvent { get; set; }

        void Refresh();
        void SetActionHandler(IActionHandler handler);
    }
}
