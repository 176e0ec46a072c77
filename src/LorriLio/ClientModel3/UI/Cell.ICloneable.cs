/*
 * Makes a new Cell with copies of this cell's child tree and the same three event handler
 * delegates.
 */
using System;
using LorriLio.Common.Controls;

namespace LorriLio.ClientModel3.UI
{
    public partial class Cell : ICloneable
    {
        object ICloneable.Clone()
        {
            var clone = new Cell();
            CloneChildCell(clone, this);
            clone.OnClick = OnClick;
            clone.OnPressDown = OnPressDown;
            clone.OnPressUp = OnPressUp;

            return clone;
        }
    }
}
