/*
 * Bit flags for the swipe directions a view handles; Any sets both bits.
 */
using System;

namespace LorriLio.Droid.UI
{
    [Flags]
    enum GestureType
    {
        None = 0,
        Horizontal = 1 << 0,
        Vertical = 1 << 1,

        Any = Horizontal | Vertical,
    }

    interface IGesturable
    {
        GestureType SupportedGesture { get; }
    }
}
