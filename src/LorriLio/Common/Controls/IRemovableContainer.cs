/*
 * Contract for a container that removes a child by its index.
 */
namespace LorriLio.Common.Controls
{
	public interface IRemovableContainer
	{
		void RemoveChild(int index);
	}
}
