namespace LorriLio.Common.ValueStack
{
    using System.Collections.Generic;

    /// <summary>
    /// Named values that a screen's markup binds to.
    /// </summary>
    public interface IValueStack
    {
        IDictionary<string, object> Values { get; }

        void Push(string name, object value);
    }
}
