/*
 * Checkbox contract: visibility, id, CSS class, parent, checked and enabled state.
 */
namespace LorriLio.Common.Controls
{
	public interface ICheckBox3
    {
        #region Public Properties

		bool Visible { get; set; }

	    string Id { get; set; }

		string CssClass { get; set; }

        object Parent { get; }

        bool Checked { get; set; }

        /// <summary>
        /// A plain bool, unlike the nullable Enabled on IButton3.
        /// </summary>
        bool Enabled { get; set; }

        #endregion

        #region Public Methods and Operators

        void Refresh();

        #endregion
    }
}
