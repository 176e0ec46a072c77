/*
 * Walks up the Parent chain of a layoutable control to find ancestors of a given type.
 */
namespace LorriLio.Common.Extensions
{
    using System.Collections.Generic;
    using LorriLio.Common.Controls;

    public static class ControlExtensions
    {
        #region Public Methods and Operators

        /// <summary>
        /// The search starts at the child's parent, so the child itself is never returned. It
        /// returns the nearest match, or null once Parent is null. The chain must end in null, or
        /// the loop never exits.
        /// </summary>
        public static T GetParentContainer<T>(this ILayoutable child) where T : class
        {
            while (true)
            {
                var parent = child.Parent;

                if (parent == null)
                {
                    return null;
                }

                var container = parent as T;

                if (container != null)
                {
                    return container;
                }

                child = parent;
            }
        }

        /// <summary>
        /// Collects every ancestor of type T, nearest first. Returns an empty list when the child
        /// has no parent or no ancestor matches.
        /// </summary>
        public static List<T> GetParentContainers<T>(this ILayoutable child) where T : class
        {
            var list = new List<T>();

            while (true)
            {
                var parent = child.Parent;

                if (parent == null)
                {
                    break;
                }

                var container = parent as T;

                if (container != null)
                {
                    list.Add(container);
                }

                child = parent;
            }

            return list;
        }

        #endregion
    }
}
