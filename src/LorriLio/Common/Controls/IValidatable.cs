/*
 * Contract for an object that validates itself and returns true or false.
 */
namespace LorriLio.Common.Controls
{
	public interface IValidatable
	{
		bool Validate();
	}
}
