/*
 * Shows short messages as a Snackbar on the current screen, with an optional action button. Both
 * public methods share one routine that keeps at most one Snackbar alive by disposing the previous
 * one before creating the next, and reports success or failure as an already completed task.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using LorriLio.Common.Device.Providers;
using LorriLio.Droid.Application;

namespace LorriLio.Droid.Providers
{
    internal class ToastProvider : IToastProvider
    {
        private readonly BaseScreen _activity;
        private readonly AndroidApplicationContext _applicationContext;
        private Snackbar _currentSnackbar;

        public ToastProvider(BaseScreen activity, AndroidApplicationContext applicationContext)
        {
            _activity = activity;
            _applicationContext = applicationContext;
        }

        public Task MakeToast(string message)
        {
            return InitializeSingletonSnackbar(message, null, null);
        }

        public Task MakeSnackbar(string message, string actionText, Action callBack)
        {
            return InitializeSingletonSnackbar(message, actionText, callBack);
        }

        private Task InitializeSingletonSnackbar(string message, string actionText, Action callBack)
        {
            try
            {
                _currentSnackbar?.Dispose();

                // Messages over 83 characters are cut to 81 plus "...", e.g. a 100-character text
                // becomes 84 characters; 83 or fewer are shown whole.
                var caption = message.Length > 83 ? $"{message.Substring(0, 81)}..." : message;

                _currentSnackbar = Snackbar.Make(_activity.CurrentFocus, caption, Snackbar.LengthLong);
                if (!string.IsNullOrWhiteSpace(actionText))
                {
                    // The button caption follows the same rule, so an 11-character caption becomes
                    // its first 8 plus "...".
                    var treatedCaption = actionText.Length > 10 ? $"{actionText.Substring(0, 8)}..." : actionText;
                    Action<View> onButtonClicked = view => { callBack?.Invoke(); };
                    _currentSnackbar.SetAction(treatedCaption, onButtonClicked);
                }
                _currentSnackbar.Show();

                return Task.FromResult(true);
            }
            catch (Exception)
            {
                return Task.FromResult(false);
            }
        }
    }
}
