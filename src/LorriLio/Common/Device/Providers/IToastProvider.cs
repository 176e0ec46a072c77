/*
 * Declares two awaitable on-screen messages: a plain one, and one carrying an action label and a
 * callback.
 */
using System;
using System.Threading.Tasks;

namespace LorriLio.Common.Device.Providers
{
    public interface IToastProvider
    {
        Task MakeToast(string message);

        Task MakeSnackbar(string message, string actionText, Action callBack);
    }
}
