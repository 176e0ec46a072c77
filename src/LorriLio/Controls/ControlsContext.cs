using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Controls
{
    /// <summary>
    /// The platform's factory of native controls and their layout helpers.
    /// </summary>
    public class ControlsContext
    {
        /// <summary>
        /// Lays out the children of the container with the style sheet's sizes and alignments.
        /// </summary>
        public ILayoutBehaviour CreateLayoutBehaviour(IStyleSheet stylesheet, object container)
        {
            return new LayoutBehaviour(stylesheet, container);
        }

        public IRectangle CreateRectangle(float left, float top, IBound bound)
        {
            return new Rectangle(left, top, bound);
        }
    }
}
