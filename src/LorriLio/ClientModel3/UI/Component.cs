/*
 * In-memory container with an Id and no native control. Children stay in a list in insertion
 * order, and Insert places one at a position from 0 to ControlsCount.
 */
using System.Collections.Generic;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    [MarkupElement("LorriLio.ClientModel3.UI", "Component")]
    public class Component : IComponent, IContainer, IIdentifiable
    {
        private readonly List<object> _list = new List<object>();

        public string Id { get; set; }

        public int ControlsCount => _list.Count;

        /// <summary>
        /// Unlike BaseRemovable.AddChild, this does not set the child's Parent.
        /// </summary>
        public void AddChild(object obj)
        {
            _list.Add(obj);
        }

        public void Insert(int index, object obj)
        {
            _list.Insert(index, obj);
        }

        public IEnumerable<object> Controls => _list;

        public object GetControl(int index)
        {
            return _list[index];
        }
    }
}
