/*
 * Declares a disposable style sheet. It loads from a stream, returns styles keyed by style type
 * for a given object, and assigns styles across a layout tree from its root. It also intersects
 * two style maps and gets, sets and removes a disposable cache object.
 */
using LorriLio.Common.Controls;
using System.IO;

namespace LorriLio.Common.StyleSheet
{
    using System;
    using System.Collections.Generic;

    public interface IStyleSheet : IDisposable
    {
        IStyleSheetHelper Helper { get; }
        IDictionary<Type, IStyle> GetStyles(object obj);
        void Assign(ILayoutable root);
        void Load(Stream stream);
        IDictionary<Type, IStyle> StylesIntersection(IDictionary<Type, IStyle> oldStyles, IDictionary<Type, IStyle> newStyles);

        T GetCache<T>() where T : class, IDisposable;
        void SetCache<T>(T cache) where T : class, IDisposable;
        void RemoveCache();
    }
}
