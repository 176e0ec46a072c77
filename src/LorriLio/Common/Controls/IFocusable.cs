/*
 * Contract for a control that can take or drop input focus, with autofocus and keyboard settings.
 */
namespace LorriLio.Common.Controls
{
    public interface IFocusable
    {
        bool AutoFocus { get; set; }
        string Keyboard { get; set; }

        void SetFocus();
        void ClearFocus();
    }
}
