/*
 * Shows short messages through the application's toast provider. MakeToast translates its text
 * first; MakeSnackbar shows it untranslated and reports a tap on the action to the handler as
 * true.
 */
using System;
using LorriLio.Application;
using LorriLio.ILInterpreter.Module;

namespace LorriLio.ClientModel3
{
    public class Toast
    {
        public static async void MakeToast(string message)
        {
            await ApplicationContext.Current.ToastProvider.MakeToast(Translate(message));
        }

        public static async void MakeSnackbar(string message, string actionText, [Delegate]ResultEventHandler<bool> handler, object state)
        {
            Action callback = () =>
            {
                if(handler!=null)
                    handler(state, new ResultEventArgs<bool>(true));
            };
            await ApplicationContext.Current.ToastProvider.MakeSnackbar(message, actionText, callback);
        }

        private static string Translate(string s)
        {
            // Keeps the original text when Dal is null or yields null.
            return ApplicationContext.Current.Dal?.TranslateString(s) ?? s;
        }
    }
}
