/*
 * Declares a bindable object: an IDataBinder held in Value, plus DataBind to apply it.
 */
namespace LorriLio.Common.Controls
{
	public interface IDataBind
	{
		IDataBinder Value { get; set; }
		void DataBind();
	}
}
