/*
 * Makes value stacks of named values; a child starts with its own copy of the parent's entries, so
 * later pushes on either stack do not reach the other.
 */
using System.Collections.Generic;
using LorriLio.Common.ValueStack;

namespace LorriLio.Application.ValueStack
{
    public class ValueStackContext
    {
        public static ValueStackContext Current { get; set; } = new ValueStackContext();

        /// <summary>
        /// A new stack whose values start as a copy of the parent's (none for null).
        /// </summary>
        public IValueStack CreateValueStack(IValueStack parent)
        {
            return new Stack(parent);
        }

        private class Stack : IValueStack
        {
            public Stack(IValueStack parent)
            {
                this.Values = parent == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parent.Values);
            }

            public IDictionary<string, object> Values { get; }

            public void Push(string name, object value)
            {
                // Push overwrites an existing name instead of stacking it, so the earlier value is
                // lost.
                this.Values[name] = value;
            }
        }
    }
}
