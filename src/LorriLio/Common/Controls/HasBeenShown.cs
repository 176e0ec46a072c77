/*
 * Delegates for binding an item to a cell at an index, and for reporting a shown count.
 */
namespace LorriLio.Common.Controls
{
    public delegate bool EventBindData(IWrappedControl3 cell, object item, int index);

    public delegate void EventHasBeenShown(int count);
}
