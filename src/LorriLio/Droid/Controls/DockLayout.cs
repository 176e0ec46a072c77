using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Children docked to its sides by their dock-align; one without it fills the rest.
    /// </summary>
    class DockLayout : CustomLayout, IDockLayout3
    {
        public DockLayout(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        protected override IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            return LorriLio.Application.Controls.ControlsContext.Current.CreateLayoutBehaviour(stylesheet, this).Dock(this.ContainerBehaviour.Childrens, styleBound, maxBound);
        }
    }
}
