/*
 * Binder contract: it receives control changes through ControlChanged and reports whether its
 * value is numeric.
 */
namespace LorriLio.Common.Controls
{
	public interface IDataBinder
	{
		void ControlChanged(object value);
		bool IsNumeric();
		string ToString();
	}
}
