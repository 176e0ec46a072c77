/*
 * Contract for a text input control: text, placeholder, length, required flag, mask, keyboard and
 * NeedSecure settings, a binder Value with DataBind, change and focus handlers, and explicit focus
 * control.
 */
namespace LorriLio.Common.Controls
{
    public interface IEditText3
    {
        bool NeedSecure { get; set; }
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
        bool AutoFocus { get; set; }
        string Keyboard { get; set; }

        /// <summary>
        /// Same pair as IDataBind declares (Value plus DataBind), though this interface does not
        /// inherit it.
        /// </summary>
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
