/*
 * Keeps a SignalR hub connection for chat. Connect authenticates with Basic credentials,
 * subscribes the hub callbacks, starts the connection and rejoins every group remembered in the
 * group set. Group membership is tracked locally first and sent to the hub only while connected,
 * so joins and leaves made offline take effect on the next Connect. Incoming message batches
 * update the per-group last-message dates held by the application context and are forwarded one by
 * one to SolutionContext, which also receives errors and reconnect notices. A drop to Disconnected
 * schedules a reconnect after 30 seconds unless Disconnect has cancelled the shared token source,
 * which _connLock guards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LorriLio.Common.Application;
using LorriLio.Common.Chat;
using LorriLio.Common.Device.Providers;
using LorriLio.ILInterpreter.Solution;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Http;
using Microsoft.AspNet.SignalR.Client.Transports;

namespace LorriLio.Droid.Providers
{
    public class ChatProvider : IChatProvider
    {
        private const string HubName = "MainHub";

        private HubConnection _hubConnection;
        private IHubProxy _chatHubProxy;
        private readonly IApplicationContext3 _appContext;

        private readonly object _connLock = new object();
        /// <summary>
        /// The address and credentials from the last Connect, reused by the delayed reconnect in
        /// HubConnectionOnStateChanged.
        /// </summary>
        private Uri _uri;
        private string _userId;
        private string _password;
        /// <summary>
        /// Groups the user wants to be in, kept across reconnects; as a set, joining the same name
        /// twice stores it once.
        /// </summary>
        private readonly HashSet<string> _connectedGroupList;

        /// <summary>
        /// Replaced on each Connect and cancelled by Disconnect; a cancelled source stops pending
        /// reconnect delays and blocks new ones.
        /// </summary>
        private CancellationTokenSource _cts;

        public ChatProvider(IApplicationContext3 appContext)
        {
            _appContext = appContext;
            _cts = new CancellationTokenSource();
            _connectedGroupList = new HashSet<string>();
        }


        public async Task Disconnect()
        {
            lock (_connLock)
            {
                // Cancelling first ends any reconnect still waiting out its 30-second delay.
                _cts.Cancel();
                if (_hubConnection != null)
                {
                    // Handlers come off before Stop so the Disconnected state change that Stop
                    // causes does not schedule a reconnect.
                    UnregisterChatClientMethods();
                    _hubConnection.Stop();
                    _hubConnection = null;
                    _chatHubProxy = null;
                }
            }
        }


        public async Task Connect(Uri uri, string userId, string password)
        {
            try
            {
                // Tears down any earlier connection, so calling Connect again replaces it rather
                // than running two.
                await Disconnect();

                lock (_connLock)
                {
                    _cts = new CancellationTokenSource();
                }
                _uri = uri;

                _userId = userId;
                _password = password;
                // Returns early if a Disconnect on another thread has already cancelled the new
                // source.
                if (_cts.Token.IsCancellationRequested)
                    return;

                var queryString = new Dictionary<string, string>();

                // Passes null rather than a group name; the result is sent as the lastMessageDate
                // query value.
                var lastMessageDate = _appContext.GetLastMessageDateForGroup(null);

                queryString.Add("lastMessageDate", lastMessageDate.ToString());

                // false keeps the URL as given rather than appending the default SignalR path.
                _hubConnection = new HubConnection(uri.ToString(), queryString, false);

                // Basic scheme: "userId:password" as ASCII, then Base64, so user "a" with password
                // "b" gives "Basic YTpi"; non-ASCII characters become question marks.
                var base64EncodedAuthenticationString =
                    Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}",
                        userId, password)));
                _hubConnection.Headers.Add("Authorization", $"Basic {base64EncodedAuthenticationString}");

                _hubConnection.TransportConnectTimeout = TimeSpan.FromSeconds(30);
                _chatHubProxy = _hubConnection.CreateHubProxy(HubName);
                // Callbacks are subscribed before Start so messages and state changes during
                // start-up are seen.
                RegisterChatClientMethods();

                await _hubConnection.Start(new AutoTransport(new DefaultHttpClient()));
                
                if (_hubConnection.State == ConnectionState.Connected)
                {
                    // Iterates a copy because JoinToGroup writes to the same set.
                    foreach (var groupName in _connectedGroupList.ToList())
                    {
                        await JoinToGroup(groupName);
                    }

                    SolutionContext.DoChatConectionReconnected();
                }
            }
            catch (Exception ex)
            {
                SolutionContext.DoChatErrorOccured(ex);
            }
        }

        public async Task JoinToNewGroupList(List<string> groupList)
        {
            try
            {
                // Example: with {A, B} remembered and [B, C] passed, C is joined and then A is
                // left, while B is untouched. Each join and leave catches its own errors, so one
                // failure does not stop the rest.
                var groupsNeedToJoin = groupList.Except(_connectedGroupList).ToList();
                var groupsNeedToLeave = _connectedGroupList.Except(groupList).ToList();

                foreach (var groupName in groupsNeedToJoin)
                {
                    await JoinToGroup(groupName);
                }

                foreach (var groupName in groupsNeedToLeave)
                {
                    await LeaveGroup(groupName);
                }
            }
            catch (Exception ex)
            {
                SolutionContext.DoChatErrorOccured(ex);
            }
        }

        public async Task JoinToGroup(string groupName)
        {
            try
            {
                // Recorded before the connection check so an offline join is replayed by the next
                // Connect.
                _connectedGroupList.Add(groupName);
                
                if (_chatHubProxy != null && _hubConnection.State == ConnectionState.Connected)
                {
                    // The server receives the group's stored last-message date along with its
                    // name.
                    var lastMessageDate = _appContext.GetLastMessageDateForGroup(groupName);
                    await _chatHubProxy.Invoke("JoinGroup",new object[] { groupName, lastMessageDate});
                }
            }
            catch (Exception ex)
            {
                SolutionContext.DoChatErrorOccured(ex);
            }

        }

        public async Task LeaveGroup(string groupName)
        {
            try
            {
                // Removed locally even when offline, so a later Connect will not rejoin it.
                if (_connectedGroupList.Contains(groupName))
                {
                    _connectedGroupList.Remove(groupName);
                }

                if (_chatHubProxy != null && _hubConnection.State == ConnectionState.Connected)
                {
                    await _chatHubProxy.Invoke("LeaveGroup", groupName);
                }
            }
            catch (Exception ex)
            {
                SolutionContext.DoChatErrorOccured(ex);
            }



        }

        public async Task SendMessageToGroup(Guid messageId, string userName, string message, string additionalInfo, string groupName)
        {
            try
            {
                // Only a missing proxy is checked here; exceptions from Invoke are reported
                // through DoChatErrorOccured instead of reaching the caller.
                if (_chatHubProxy != null)
                {
                    await _chatHubProxy.Invoke("SendMessageToGroup", messageId, userName, message, additionalInfo, groupName);
                }
            }
            catch (Exception ex)
            {
                SolutionContext.DoChatErrorOccured(ex);
            }

        }

        public async Task SendMesssageToAll(Guid messageId, string userName, string message, string additionalInfo)
        {
            try
            {
                if (_chatHubProxy != null)
                {
                    // Same pattern as SendMessageToGroup, without a group name.
                    await _chatHubProxy.Invoke("SendMessageToAll", messageId, userName, message, additionalInfo);
                }
            }
            catch (Exception ex)
            {
                SolutionContext.DoChatErrorOccured(ex);
            }
        }

        private void RegisterChatClientMethods()
        {
            _chatHubProxy.On<List<ChatMessage>>("NewMessagesRecieved", NewMessagesRecived);
            _hubConnection.Error += SolutionContext.DoChatErrorOccured;
            _hubConnection.Reconnecting += HubConnectionOnReconnecting;
            _hubConnection.Reconnected += HubConnectionOnReconnected;
            _hubConnection.StateChanged += HubConnectionOnStateChanged;
        }

        private void UnregisterChatClientMethods()
        {            
            _hubConnection.Error -= SolutionContext.DoChatErrorOccured;
            _hubConnection.Reconnecting -= HubConnectionOnReconnecting;
            _hubConnection.Reconnected -= HubConnectionOnReconnected;
            _hubConnection.StateChanged -= HubConnectionOnStateChanged;
        }

        private void HubConnectionOnStateChanged(StateChange stateChange)
        {
            var newState = stateChange.NewState;
            if (newState == ConnectionState.Disconnected)
            {
                lock (_connLock)
                {
                    // The delayed task reads _cts when it runs; if Disconnect cancels it during
                    // the 30 seconds, Task.Delay throws and Connect is never reached.
                    if (!_cts.IsCancellationRequested)
                    {
                        Task.Run(async () =>
                        {
                            await Task.Delay(TimeSpan.FromSeconds(30), _cts.Token);
                            await Connect(_uri, _userId, _password);
                        });
                    }
                }
                
            }
        }

        private void HubConnectionOnReconnected()
        {
            SolutionContext.DoChatConectionReconnected();
        }

        private void HubConnectionOnReconnecting()
        {
            SolutionContext.DoChatConectionReconnecting();
        }

        private void NewMessagesRecived(List<ChatMessage> chatMessages)
        {
            if (chatMessages != null && chatMessages.Any())
            {
                foreach (var messagesGroup in chatMessages.GroupBy(gb => gb.GroupName))
                {
                    // The latest Timestamp in each group becomes that group's last-message date;
                    // for example, messages at 10:00 and 10:05 store 10:05.
                    var messageGroupDate = messagesGroup.OrderByDescending(ob => ob.Timestamp).Select(s => s.Timestamp).FirstOrDefault();
                    _appContext.SetLastMessageDateForGroup(messageGroupDate, messagesGroup.Key);
                }
            }

            // An empty list passes both loops without effect; only null needs this guard before
            // the loop below.
            if (chatMessages == null)
                return;

            // Forwarded oldest first by ServerDateTime, which is a different field from the
            // Timestamp used for the stored dates.
            foreach (var chatMessage in chatMessages.OrderBy(ob => ob.ServerDateTime))
            {
                SolutionContext.DoNewMessageRecieved(chatMessage.Id, chatMessage.GroupName, chatMessage.UserName, chatMessage.MessageText, chatMessage.AdditionalInfo, chatMessage.ServerDateTime);
            }

        }


    }
}
