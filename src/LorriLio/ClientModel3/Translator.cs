/*
 * Looks up text by key through the data layer, which must implement ITranslator.
 */
using LorriLio.Application;
using LorriLio.Common.DataAccessLayer;

namespace LorriLio.ClientModel3
{
    public static class Translator
    {
        public static string Translate(string key)
        {
            return ((ITranslator) ApplicationContext.Current.Dal).TranslateByKey(key);
        }
    }
}
