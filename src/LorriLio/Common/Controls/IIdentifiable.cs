/*
 * Contract for any object carrying a readable and writable string Id.
 */
namespace LorriLio.Common.Controls
{
	public interface IIdentifiable
	{
		string Id { get; set; }
	}
}
