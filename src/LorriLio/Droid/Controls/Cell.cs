/*
 * A container cell that lays out its children with a dock behaviour and can copy a template cell's
 * setup onto a new cell with the same structure. Children added after the native view exists get
 * their own view created and attached at once. CloneProperties walks the template and the new cell
 * in step. For each pair it copies CssClass and Id, copies click and press handlers for nested
 * layouts, and records every control that has an id in ControlsId so it can be looked up by that
 * id.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;
using LorriLio.Droid;
using LorriLio.Droid.StyleSheet;
using DataBinding = LorriLio.Droid.Binding.DataBinding;
using String = Java.Lang.String;
using Control = LorriLio.Droid.UI.Control;


namespace LorriLio.Droid.Controls
{
    class Cell : CustomLayout, LorriLio.Common.Controls.ICell3
    {
        /// <summary>
        /// Filled only by the cloning methods: template id to the matching control in this cell. A
        /// repeated id keeps the control visited last.
        /// </summary>
        public readonly Dictionary<string, object> ControlsId = new Dictionary<string, object>();

        public Cell(BaseScreen activity) : base(activity)
        {
        }

        override protected IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            // Children are placed by a dock layout behaviour built for this cell from the given
            // stylesheet, bounded by styleBound and maxBound.
            return LorriLio.Application.Controls.ControlsContext.Current.CreateLayoutBehaviour(stylesheet, this).Dock(ContainerBehaviour.Childrens, styleBound, maxBound);
        }

        public void SetActionHandler(IActionHandler handler)
        {
            // Stored in OnClickAction, the same handler slot that CloneCell copies between nested
            // layouts.
            OnClickAction = handler;
        }

        public object Item { get; set; }

        public object Parent
        {
            get { return base.Parent; }
        }

        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            // With no native view yet, only the base bookkeeping runs. Otherwise the child's view
            // is created now and appended, so it appears after the existing ones.
            if (_view != null)
            {
                var ctrl = (Control) obj;
                ctrl.CreateView();
                _view.AddView(ctrl.View);
            }
        }

        public static void CloneProperties(Cell newCell, Cell tempalteCell)
        {
            // The cell's own CssClass, Id and ControlsId entry are set first, then its children
            // are visited recursively.
            CloneCell(newCell, newCell, tempalteCell);
            CloneChildCell(newCell, newCell, tempalteCell);
        }

        private static void CloneCell(Cell cell, Control newControl, Control templateControl)
        {
            newControl.CssClass = templateControl.CssClass;
            newControl.Id = templateControl.Id;

            // The cell itself is excluded, so a new cell keeps its own click handler rather than
            // the template's. Only nested layouts get the template's handlers.
            if (templateControl is CustomLayout && !(templateControl is Cell))
            {
                var templLayout = (CustomLayout) templateControl;
                ((CustomLayout) newControl).OnClick = templLayout.OnClick;
                ((CustomLayout) newControl).OnClickAction = templLayout.OnClickAction;
                ((CustomLayout) newControl).OnEvent = templLayout.OnEvent;
                ((CustomLayout) newControl).OnPressDownAction = templLayout.OnPressDownAction;
                ((CustomLayout) newControl).OnPressUpAction = templLayout.OnPressUpAction;
            }

            // Blank or whitespace ids are not registered.
            if (!string.IsNullOrWhiteSpace(templateControl.Id))
            {
                cell.ControlsId[templateControl.Id] = newControl;
            }
        }

        private static void CloneChildCell(Cell cell, Control newControl, Control templateControl)
        {
            // The loop runs over the template's child count and advances both enumerators
            // together, matching children by position. The new control must therefore hold the
            // same children in the same order.
            int count = ((IContainer) templateControl).ControlsCount;
            var tempEnumerator = ((IContainer) templateControl).Controls.GetEnumerator();
            var enumerator = ((IContainer) newControl).Controls.GetEnumerator();
            for (int i = 0; i < count; i++)
            {
                tempEnumerator.MoveNext();
                enumerator.MoveNext();

                CloneCell(cell, (Control) enumerator.Current, (Control) tempEnumerator.Current);

                // Recursion follows the template tree; leaf controls stop here.
                if (tempEnumerator.Current is IContainer)
                {
                    CloneChildCell(cell, (Control) enumerator.Current, (Control) tempEnumerator.Current);
                }
            }
        }
    }
}
