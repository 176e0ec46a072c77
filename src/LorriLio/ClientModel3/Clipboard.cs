/*
 * Reads and writes clipboard text through the current application context's clipboard provider,
 * with HasStringValue to check for text first.
 */
using System.Text;

namespace LorriLio.ClientModel3
{
    public static class Clipboard
    {
        public static bool HasStringValue
        {
            get { return LorriLio.Application.ApplicationContext.Current.ClipboardProvider.HasStringValue; }
        }

        public static bool SetString(string text)
        {
            return LorriLio.Application.ApplicationContext.Current.ClipboardProvider.SetString(text);

        }
        public static string GetString()
        {
            return LorriLio.Application.ApplicationContext.Current.ClipboardProvider.GetString();
        }
    }
}
