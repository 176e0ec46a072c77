/*
 * Wraps a native vertical layout and keeps its wrapped children in a list, whose order is the
 * index used by GetControl and RemoveChild. Each press and click event holds a single handler on
 * the native control. Adding one installs a HandlerWrapper that pairs this wrapper with the
 * delegate, and removing one clears the slot whichever delegate is passed. Properties and Refresh
 * pass straight through to the native control.
 */
namespace LorriLio.ClientModel3.UI
{
    using System;
    using System.Collections.Generic;
    using LorriLio.Application.Controls;
    using Common.Controls;

    [MarkupElement("LorriLio.ClientModel3.UI", "VerticalLayout")]
    public class VerticalLayout : BaseRemovable, IWrappedControl3, IContainer, IIdentifiable, IRemovableContainer
    {
        private IVerticalLayout3 control;
        /// <summary>
        /// Parallel to the native children: each AddChild appends here after attaching natively.
        /// </summary>
        private List<object> controls = new List<object>();

        protected override ILayoutable Layout
        {
            get
            {
                return this.control as ILayoutable;
            }
        }

        public VerticalLayout()
        {
            this.CreateInstance();
        }

        private void CreateInstance()
        {
            this.control = (ControlsContext.Current as IControlContext3).CreateVerticalLayout();
        }

        public object GetNativeControl()
        {
            return this.control;
        }

        public bool Visible
        {
            get
            {
                return this.control.Visible;
            }
            set
            {
                this.control.Visible = value;
            }
        }

        public string CssClass
        {
            get
            {
                return this.control.CssClass;
            }
            set
            {
                this.control.CssClass = value;
            }
        }

        public string Id
        {
            get
            {
                return this.control.Id;
            }
            set
            {
                this.control.Id = value;
            }
        }

        public IEnumerable<object> Controls
        {
            get
            {
                return this.controls;
            }
        }

        public int ControlsCount
        {
            get
            {
                return this.controls.Count;
            }
        }

        /// <summary>
        /// Only one handler is kept: a second subscription replaces the first, and any unsubscribe
        /// sets the native handler to null.
        /// </summary>
        public event EventHandler OnPressDown
        {
            add
            {
                this.control.SetPressDownHandler(new HandlerWrapper(this, value));
            }
            remove
            {
                this.control.SetPressDownHandler(null);
            }
        }

        public event EventHandler OnPressUp
        {
            add
            {
                this.control.SetPressUpHandler(new HandlerWrapper(this, value));
            }
            remove
            {
                this.control.SetPressUpHandler(null);
            }
        }

        public event EventHandler OnClick
        {
            add
            {
                this.control.SetActionHandler(new HandlerWrapper(this, value));
            }
            remove
            {
                this.control.SetActionHandler(null);
            }
        }

        /// <summary>
        /// A string value stored on the native control as is; this wrapper does not interpret it.
        /// </summary>
        public string OnEvent
        {
            get
            {
                return this.control.OnEvent;
            }
            set
            {
                this.control.OnEvent = value;
            }
        }

        public void Refresh()
        {
            this.control.Refresh();
        }

        /// <summary>
        /// Runs the base BaseRemovable bookkeeping first, then attaches the native child, then
        /// records the wrapper, so the list index matches the order of the calls.
        /// </summary>
        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (this.control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            this.controls.Add(obj);
        }

        public object GetControl(int index)
        {
            return this.controls[index];
        }

        public object GetControl(string id, bool recursive = false)
        {
            return Helper.FindControl(this, id, recursive);
        }

        /// <summary>
        /// A BaseRemovable child removes itself first, then its list entry is dropped and later
        /// indexes shift down by one.
        /// </summary>
        public void RemoveChild(int index)
        {
            (this.controls[index] as BaseRemovable)?.Remove();
            this.controls.RemoveAt(index);
        }
    }
}
