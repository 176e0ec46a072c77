/*
 * Contract for a memo input with the same members as IEditText3 except NeedSecure: text settings,
 * binder Value with DataBind, change and focus handlers, and focus control.
 */
namespace LorriLio.Common.Controls
{
	public interface IMemoEdit3
	{
		bool Visible { get; set; }

		string Id { get; set; }
		string CssClass { get; set; }
		object Parent { get; }

		string Text { get; set; }
		string Placeholder { get; set; }
		bool Enabled { get; set; }
		int Length { get; set; }
		bool Required { get; set; }
		string Mask { get; set; }
		/// <summary>
		/// AutoFocus, Keyboard, SetFocus and ClearFocus match IFocusable, which this interface does
		/// not inherit.
		/// </summary>
		bool AutoFocus { get; set; }
		string Keyboard { get; set; }

		IDataBinder Value { get; set; }

		void DataBind();
		void SetOnChange(IActionHandlerEx handler);
        void SetOnGetFocus(IActionHandlerEx handler);
        void SetOnLostFocus(IActionHandlerEx handler);

        void SetFocus();
		void ClearFocus();
        void Refresh();
    }
}
