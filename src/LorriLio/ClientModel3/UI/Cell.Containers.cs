/*
 * Gives Cell its child list. Each added child gets its Parent set, its native control is added to
 * the cell's native control, and the wrapper is kept in a list that index lookup and removal use.
 */
using System.Collections.Generic;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    public partial class Cell : IContainer, IIdentifiable, IRemovableContainer
    {
        private readonly List<object> controls = new List<object>();

        public IEnumerable<object> Controls => controls;

        public int ControlsCount => controls.Count;

        public override void AddChild(object obj)
        {
            base.AddChild(obj);
            (control as IContainer).AddChild((obj as IWrappedControl3).GetNativeControl());
            controls.Add(obj);
        }

        public object GetControl(int index)
        {
            return controls[index];
        }

        public string Id
        {
            get => control.Id;
            set => control.Id = value;
        }

        public void RemoveChild(int index)
        {
            (controls[index] as BaseRemovable)?.Remove();
            // The native layout is detached before the wrapper leaves the list. An index out of
            // range throws on the read above.
            controls.RemoveAt(index);
        }
    }
}
