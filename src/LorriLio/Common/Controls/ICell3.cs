/*
 * List cell contract: a bound item, child controls, and the same visibility, style and press
 * handlers as buttons.
 */
namespace LorriLio.Common.Controls
{
	using System.Collections.Generic;

	public interface ICell3
	{
		#region Public Properties

		/// <summary>
		/// The item bound to this cell, typed as a plain object.
		/// </summary>
		object Item { get; set; }

		bool Visible { get; set; }

		string Id { get; set; }

		string CssClass { get; set; }

		object Parent { get; }

		IEnumerable<object> Controls { get; } 

		string OnEvent  { get; set; }

		#endregion

		#region Public Methods and Operators

		void Refresh();

		void SetActionHandler(IActionHandler handler);

		void SetPressDownHandler(IActionHandler handler);

		void SetPressUpHandler(IActionHandler handler);

		#endregion
	}
}
