/*
 * A control with a typed native View, layout, styling and disposal, plus an internal id.
 */
using LorriLio.Common.StyleSheet;
using System;

namespace LorriLio.Common.Controls
{
    /// <summary>
    /// T is covariant, so an IControl&lt;Derived&gt; can be used as an IControl&lt;Base&gt;.
    /// </summary>
    public interface IControl<out T> : ILayoutable, IStyledObject, IDisposable
    {
        T View { get; }

        string InternalId { get; }
    }
}
