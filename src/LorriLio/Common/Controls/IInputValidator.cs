/*
 * Input checking contract: OnChange receives the new and previous text, and IsNumeric flags
 * numeric mode.
 */
namespace LorriLio.Common.Controls
{
	public interface IInputValidator
	{
        bool IsNumeric { get; set; }

        void OnChange(string input, string old);
	}
}
