/*
 * Contract for a recycling list control: Source supplies items as an ArrayList and Cell wraps the
 * native cell control. Start-and-count update methods report inserted, removed or changed ranges.
 * Handlers cover actions, data binding and items being shown, and ScrollToPosition moves to an
 * index.
 */
using System.Collections;

namespace LorriLio.Common.Controls
{
    public interface IRecyclerView3
    {
        bool AutoBinding { get; set; }
        bool Visible { get; set; }
        string Id { get; set; }
        string CssClass { get; set; }
        object Parent { get; }
        IWrappedControl3 Cell { get; set; }
        ArrayList Source { get; set; }

        void Refresh();
        void UpdateInserted(int positionStart, int count);
        void UpdateRemoved(int positionStart, int count);
        void UpdateChanged(int positionStart, int count);
        void ScrollToPosition(int position);
        void SetActionHandler(IActionHandler handler);
        void SetBindDataHandler(EventBindData eventBindData);
        void SetHasBeenShownHandler(EventHasBeenShown eventHasBeenShown);
    }
}
