/*
 * Wraps a native cell made by the current control context. CSS class, event text and refresh are
 * passed straight to it. Its action, press-down and press-up callbacks become OnClick, OnPressDown
 * and OnPressUp events, each carrying the native control's Item. The cell can also search its
 * child tree by Id and copy that tree for Clone.
 */
using System;
using LorriLio.Application.Controls;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "Cell")]
    public partial class Cell : BaseRemovable, IWrappedControl3, ICloneable
    {
        private readonly ICell3 control;

        public Cell()
        {
            // ControlsContext.Current must be an IControlContext3; otherwise context is null and
            // the next line throws.
            var context = ControlsContext.Current as IControlContext3;
            control = context.CreateCell();
            // Each native callback is routed to a private handler below, which raises the matching
            // public event.
            control.SetActionHandler(new HandlerWrapper(this, EventClick));
            control.SetPressDownHandler(new HandlerWrapper(this, EventPressDown));
            control.SetPressUpHandler(new HandlerWrapper(this, EventPressUp));
        }

        protected override ILayoutable Layout => control as ILayoutable;

        public string CssClass
        {
            get => control.CssClass;
            set => control.CssClass = value;
        }

        public event ResultEventHandler<object> OnClick;
        public event ResultEventHandler<object> OnPressDown;
        public event ResultEventHandler<object> OnPressUp;

        public string OnEvent
        {
            get => control.OnEvent;
            set => control.OnEvent = value;
        }

        public void Refresh()
        {
            control.Refresh();
        }

        public object GetControlById(string id)
        {
            return GetControlById(this, id);
        }

        /// <summary>
        /// Depth-first search in list order, with an ordinal, case-sensitive match. An item is
        /// checked before its own children are searched. Returns null when nothing matches,
        /// including a null id against non-null Ids.
        /// </summary>
        private object GetControlById(IContainer container, string id)
        {
            foreach (var item in container.Controls)
            {
                if (item is IIdentifiable identifiable && string.CompareOrdinal(id, identifiable.Id) == 0)
                    return item;

                if (item is IContainer childContainer)
                {
                    var result = GetControlById(childContainer, id);
                    if (result != null)
                        return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Each copy is built with its type's parameterless constructor and no properties are set
        /// on it, so only the tree's shape and types are copied. A nested container is filled
        /// before it is added to newControl.
        /// </summary>
        private void CloneChildCell(IContainer newControl, IContainer templateControl)
        {
            foreach (var item in templateControl.Controls)
            {
                var itemClone = Activator.CreateInstance(item.GetType());

                if (item is IContainer container)
                    CloneChildCell(itemClone as IContainer, container);

                newControl.AddChild(itemClone);
            }
        }

        private void EventClick(object sender, EventArgs e)
        {
            // The payload is read from the native control when the callback fires, not stored in
            // the wrapper.
            OnClick?.Invoke(this, new ResultEventArgs<object>(control.Item));
        }

        private void EventPressDown(object sender, EventArgs e)
        {
            OnPressDown?.Invoke(this, new ResultEventArgs<object>(control.Item));
        }

        private void EventPressUp(object sender, EventArgs e)
        {
            OnPressUp?.Invoke(this, new ResultEventArgs<object>(control.Item));
        }

        public object GetNativeControl()
        {
            return control;
        }
    }
}
