/*
 * Depth-first searches through nested IContainer trees. One search finds a control by id; the
 * other finds the first control marked for auto-focus.
 */
namespace LorriLio.Common.Controls
{
    public class Helper
    {
        #region Public Methods and Operators

        /// <summary>
        /// Children are checked in order, and each child is compared before its own children are
        /// searched. With recursive false, only direct children are checked. Returns null if
        /// nothing matches.
        /// </summary>
        public static object FindControl(IContainer container, string id, bool recursive)
        {
            // The foreach casts every child to IIdentifiable, so a child of another type throws
            // InvalidCastException. A null id throws at id.Equals.
            foreach (IIdentifiable control in container.Controls)
            {
                if (id.Equals(control.Id))
                {
                    return control;
                }
                
                var childContainer = control as IContainer;

                if (childContainer != null && recursive)
                {
                    var result = FindControl(childContainer, id, recursive);

                    if (result != null)
                    {
                        return result;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Example: for children [A, Layout[B (AutoFocus)], C (AutoFocus)], the result is B,
        /// because Layout is searched before C.
        /// </summary>
        public static IFocusable FindAutoFocusControl(IContainer container)
        {
            IFocusable result = null;

            foreach (object control in container.Controls)
            {
                // A child that is a container is only searched inside; it is never tested as
                // focusable itself.
                if (control is IContainer)
                {
                    result = FindAutoFocusControl(control as IContainer);
                }
                else
                {
                    var actualControl = control;

                    if (actualControl is IWrappedControl3)
                    {
                        // Wrapped controls are unwrapped so the native control's IFocusable flag
                        // is what gets checked.
                        actualControl = ((IWrappedControl3)control).GetNativeControl();
                    }

                    var focusable = actualControl as IFocusable;

                    if (focusable != null && focusable.AutoFocus)
                    {
                        result = focusable;
                    }
                }

                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }
        #endregion
    }
}
