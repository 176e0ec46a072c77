/*
 * Write-only content slot.
 */
namespace LorriLio.Common.Controls
{
    public interface IContent3
    {
        #region Public Properties

        object Content { set; }
        #endregion
    }
}
