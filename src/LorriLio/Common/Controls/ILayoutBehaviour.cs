/*
 * Layout strategy contract: computes an IBound for children arranged horizontally, vertically or
 * docked, or for one control on screen, from style and maximum bounds.
 */
using System.Collections.Generic;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Common.Controls
{
    public interface ILayoutBehaviour
    {
        /// <summary>
        /// borders is an out float array, so every implementation must assign it; extensible
        /// defaults to false.
        /// </summary>
        IBound Horizontal(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound, out float[] borders
            , bool extensible = false);
        IBound Vertical(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound, out float[] borders
            , bool extensible = false);
        IBound Dock(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound);
        IBound Screen(ILayoutable control, IBound screenBound);
    }
}
