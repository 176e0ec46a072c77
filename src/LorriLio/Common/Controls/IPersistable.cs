/*
 * Contract for saving and restoring an object's state as an untyped object.
 */
namespace LorriLio.Common.Controls
{
	public interface IPersistable
	{
		object GetState();
		void SetState(object state);
	}
}
