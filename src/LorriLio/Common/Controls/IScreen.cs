/*
 * Screen contract whose only member, ExitEditMode, leaves edit mode.
 */
namespace LorriLio.Common.Controls
{
	public interface IScreen
	{
		void ExitEditMode();
    }
}
