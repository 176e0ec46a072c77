/*
 * Button contract: visibility, id, CSS class, text, event name and enabled state, with handlers
 * for press, press-down and press-up.
 */
namespace LorriLio.Common.Controls
{
	public interface IButton3	
	{
		#region Public Properties

		bool Visible { get; set; }

		string Id { get; set; }

		string CssClass { get; set; }

		object Parent { get; }

		string Text { get; set; }

		string OnEvent  { get; set; }

		/// <summary>
		/// Nullable, unlike ICheckBox3.Enabled.
		/// </summary>
		bool? Enabled { get; set; }

		#endregion

		#region Public Methods and Operators

		void Refresh();

		void SetActionHandler(IActionHandler handler);

		void SetPressDownHandler(IActionHandler handler);

		void SetPressUpHandler(IActionHandler handler);

		#endregion
	}
}
