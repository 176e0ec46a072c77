/*
 * Contract to set property values and to fetch EventHandler delegates by string id.
 */
using System;
namespace LorriLio.Common.Controls
{
	public interface IPropertyBag
	{
		void SetPropertyValue(string id, object value);
        EventHandler GetHandler(string id);
	}
}
