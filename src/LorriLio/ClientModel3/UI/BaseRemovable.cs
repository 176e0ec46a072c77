/*
 * Base for the control wrappers: Remove detaches the native layout that a subclass exposes through
 * Layout, and AddChild sets the child's Parent.
 */
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    public abstract class BaseRemovable
    {
        /// <summary>
        /// Null by default, so Remove does nothing unless a subclass supplies a layout.
        /// </summary>
        protected virtual ILayoutable Layout => null;

        public object Parent { get; set; }

        internal void Remove()
        {
            Layout?.Remove();
        }

        public virtual void AddChild(object obj)
        {
            if (obj is BaseRemovable child)
                child.Parent = this;
        }
    }
}
