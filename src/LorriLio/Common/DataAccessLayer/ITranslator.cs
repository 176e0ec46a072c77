/*
 * Contract that returns a translated string for a given key.
 */
namespace LorriLio.Common.DataAccessLayer
{
	public interface ITranslator
	{
		string TranslateByKey(string key);
	}
}
