/*
 * Lets an object receive the application context, passed as a plain object.
 */
namespace LorriLio.Common.Controls
{
	public interface IApplicationContextAware
	{
		#region Public Methods and Operators

		void SetApplicationContext(object applicationContext);

		#endregion
	}
}
