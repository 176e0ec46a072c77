using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Children side by side; each is as wide as its width style says (the whole layout without one).
    /// </summary>
    class HorizontalLayout : CustomLayout, IHorizontalLayout3
    {
        public HorizontalLayout(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        protected override IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            float[] borders;
            return LorriLio.Application.Controls.ControlsContext.Current.CreateLayoutBehaviour(stylesheet, this).Horizontal(this.ContainerBehaviour.Childrens, styleBound, maxBound, out borders);
        }
    }
}
