/*
 * Contract for a styled, disposable layout element with Id, Frame, container Parent, style key and
 * per-Type styles; it creates its view, refreshes and removes itself.
 */
using System;
using System.Collections.Generic;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Common.Controls
{
    public interface ILayoutable: IStyledObject, IDisposable
	{
        string Id { get; set; }

        IRectangle Frame { get; set; }
		ILayoutableContainer Parent { get; set; }

		IStyleKey StyleKey { get; set; }
        IDictionary<Type, IStyle> Styles { get; set; }

		void Remove();
		void CreateView();
        void Refresh();
	}
}
