/*
 * CustomLayout as the vertical layout control; it adds only Parent for its interface.
 */
using LorriLio.Common.Controls;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Children one under another.
    /// </summary>
    class VerticalLayout : CustomLayout, IVerticalLayout3
    {
        public VerticalLayout(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;
    }
}
