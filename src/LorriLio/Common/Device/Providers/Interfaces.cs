/*
 * Declares the contracts through which shared code reaches platform features: app and device
 * details, browser, clipboard, camera, chat, dialogs, display metrics and email. Each interface
 * only fixes a shape, and platform code supplies the implementation. Dialog and chat methods
 * return tasks, so callers await the user's choice or the network call. IDialogButton supplies
 * button captions, and IDialogAnswer carries a result together with its Positive flag.
 */
using System;
using System.Collections.Generic;
using LorriLio.Common.Log;
using System.Threading.Tasks;
using LorriLio.Common.Application;

namespace LorriLio.Common.Device.Providers
{
    public interface IApplicationInfo
    {
        string DeviceModel { get; }
        string DeviceId { get; }
        string PackageName { get; }
        string PackageVersion { get; }
        string TimeZone { get; }
        TargetPlatform TargetPlatform { get; }
        string OSVersion { get; }
        string StorageDirectory { get; }
    }

    public interface IBrowserProvider
    {
        void OpenLink(string url);
    }

    public interface IClipboardProvider
    {
        bool HasStringValue { get; }
        bool SetString(string str);
        string GetString();
    }

    public interface ICameraProvider
    {
        /// <summary>
        /// The outcome comes through the callback rather than a return value, so any follow-up work
        /// has to run inside that callback.
        /// </summary>
        void MakeSnapshot(string path, int size, Action<bool> callback);
    }

    public interface IChatProvider
    {
        Task Connect(Uri uri, string userId, string password);
        Task Disconnect();

        Task SendMesssageToAll(Guid messageId, string userName, string message, string additionalInfo);
        Task SendMessageToGroup(Guid messageId, string userName, string message, string additionalInfo, string groupName);

        Task JoinToNewGroupList(List<string> groupList);
        Task JoinToGroup(string groupName);
        Task LeaveGroup(string groupName);
    }

    public interface IDialogProvider
    {
        void RunProgressDialog(string message, Action action);

        void ShowProgressDialog(string message, bool freezeControls);
        void HideProgressDialog();

        /// <summary>
        /// Three buttons go in and an int comes back, so the caller works out which button was
        /// pressed from the returned number.
        /// </summary>
        Task<int> Alert(String message, IDialogButton positive, IDialogButton negative, IDialogButton neutral);
        Task Message(String message, IDialogButton ok);
        Task<Boolean> Ask(String message, IDialogButton positive, IDialogButton negative);
        Task<IDialogAnswer<DateTime>> DateTime(string caption, DateTime current, IDialogButton positive, IDialogButton negative);
        Task<IDialogAnswer<DateTime>> Date(string caption, DateTime current, IDialogButton positive, IDialogButton negative);
        Task<IDialogAnswer<DateTime>> Time(string caption, DateTime current, IDialogButton positive, IDialogButton negative);
        Task<IDialogAnswer<Object>> Choose(string caption, KeyValuePair<Object, String>[] items, int index, IDialogButton positive, IDialogButton negative);
    }

    public interface IDialogButton
    {
        string Caption { get; }
    }

    /// <summary>
    /// T is covariant, so an answer of a more derived type can be used where an IDialogAnswer of
    /// Object is expected.
    /// </summary>
    public interface IDialogAnswer<out T>
    {
        bool Positive { get; }
        T Result { get; }
    }

    public interface IDisplayProvider
    {
        float Width { get; }
        float Height { get; }
        /// <summary>
        /// Multiply a physical size by this to get pixels: 10 mm at 8.0 px/mm gives 80 px.
        /// </summary>
        double PxPerMm { get; }
    }

    /// <summary>
    /// Because it extends IReportSender, an email provider can be passed wherever a report sender
    /// is expected.
    /// </summary>
    public interface IEmailProvider : IReportSender
    {
        Task OpenEmailManager(string[] emails, string subject, string text, string[] attachments);
    }
}
