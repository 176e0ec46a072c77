/*
 * Static wrappers that forward connecting, sending and group membership calls to the chat provider
 * of the current application context, cast to IApplicationContext3.
 */
using System;
using System.Collections.Generic;
using LorriLio.Application;
using LorriLio.Common.Application;


namespace LorriLio.ClientModel3
{
    public class Chat
    {
        /// <summary>
        /// Every method here is async void, so it returns to its caller at the first incomplete
        /// await, and the caller cannot wait for or observe completion.
        /// </summary>
        public static async void Connect(Uri uri, string userId, string password)
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.Connect(uri, userId, password);
        }

        public static async void Disconnect()
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.Disconnect();
        }

        public static async void SendMesssageToAll(Guid messageId, string userName, string message, string additionalInfo)
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.SendMesssageToAll(messageId, userName, message, additionalInfo);
        }

        public static async void SendMessageToGroup(Guid messageId, string userName, string message, string additionalInfo, String groupName)
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.SendMessageToGroup(
                messageId, userName, message, additionalInfo, groupName);
        }

        public static async void JoinToGroup(string groupName)
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.JoinToGroup(groupName);
        }

        public static async void LeaveGroup(string groupName)
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.LeaveGroup(groupName);
        }
        public static async void JoinToNewGroupList(List<string> groupList)
        {
            await (ApplicationContext.Current as IApplicationContext3).ChatProvider.JoinToNewGroupList(groupList);
        }
    }
}
