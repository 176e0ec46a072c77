/*
 * Static client for the drivers' workspace service over a BasicHttpBinding. Every call opens a new
 * client to an endpoint built from the current ServiceSettings and disposes it when done. A
 * response marked Failed becomes an Exception carrying the server's text. GetServerMessage pulls
 * pending messages, passes each one to the handler delegates that other code assigns, and confirms
 * only the messages whose handler reports success.
 */
namespace LorriLio.ClientModel3.ZALTANO
{
    using System;
    using global::ZALTANO.Monitoring.DriversWorkSpace;

    internal static class DataExchange
    {
        /// <summary>
        /// Handlers return true when the message was handled; that result decides whether
        /// GetServerMessage confirms the message to the server.
        /// </summary>
        public static UpdateRouteHandler OnUpdateRoute { get; set; }
        public static RemoveRouteHandler OnRemoveRoute { get; set; }
        public static UpdateSettingsHandler UpdateSettings { get; set; }
        public static NeedRegisterHandler NeedRegister { get; set; }
        public static UpdateMessagesHandler OnUpdateMessage { get; set; }
        public static UpdatePointVisitingHandler OnUpdatePointVisiting { get; set; }

        public static void RegisterDevice(string version, Settings settings)
        {
            using (var proxy = CreateDataExchange_ClientVer_1_1Client())
                proxy.RegisterDevice(ServiceSettings.UserId, version, settings).ThrowException();
        }

        public static void SendMessage(Guid messageId)
        {
            using (var proxy = CreateDataExchange_ClientVer_1_1Client())
                proxy.SendMessage(ServiceSettings.UserId, messageId, DateTime.UtcNow).ThrowException();
        }

        public static void SendMessageEx(ClientCustomMessage message)
        {
            using (var proxy = CreateDataExchange_ClientVer_1_1Client())
                proxy.SendMessageEx(ServiceSettings.UserId, message, DateTime.UtcNow).ThrowException();
        }

        /// <summary>
        /// A null or empty Data array ends the call with nothing confirmed. Each message is
        /// confirmed in its own service call straight after it is handled, so an exception later in
        /// the loop leaves the earlier confirmations in place.
        /// </summary>
        public static void GetServerMessage()
        {
            using (var proxy = CreateDataExchange_ClientVer_1_1Client())
            {
                var response = proxy.GetServerMessages(ServiceSettings.UserId).ThrowException();
                if (response.Data != null && response.Data.Length > 0)
                {
                    foreach (var message in response.Data)
                    {
                        if (ParseMessage(message))
                            ConfirmServerMessages(ServiceSettings.UserId, message.Id);
                    }
                }
            }
        }

        public static void SendRawData(string data)
        {
            using (var proxy = CreateDataExchange_ClientVer_1_1Client())
                proxy.SendRawData(ServiceSettings.UserId, data).ThrowException();
        }

        private static void ConfirmServerMessages(Guid workSpaceId, Guid messageId)
        {
            using (var proxy = CreateDataExchange_ClientVer_1_1Client())
                proxy.ConfirmServerMessages(workSpaceId, new[] { messageId }).ThrowException();
        }

        /// <summary>
        /// A message whose handler is unassigned returns false and stays unconfirmed, except
        /// NeedRegister, which defaults to true. UpdateSoftware is always reported as handled, and
        /// an unknown type returns false.
        /// </summary>
        private static bool ParseMessage(ServerMessage message)
        {
            if (message is UpdateRoute)
                return OnUpdateRoute?.Invoke(((UpdateRoute)message).Route) ?? false;
            if (message is RemoveRoute)
                return OnRemoveRoute?.Invoke() ?? false;
            if (message is UpdateSettings)
                return UpdateSettings?.Invoke(((UpdateSettings)message).Settings) ?? false;
            if (message is NeedRegister)
                return NeedRegister?.Invoke() ?? true;
            // The second argument is true only when the update type is Clear.
            if (message is UpdateMessagesList)
                return OnUpdateMessage?.Invoke(((UpdateMessagesList)message).Message, ((UpdateMessagesList)message).UpdateType == UpdateType.Clear) ?? false;
            if (message is UpdatePointVisiting)
                return OnUpdatePointVisiting?.Invoke(((UpdatePointVisiting)message).RoutePointId) ?? false;
            if (message is UpdateSoftware)
                return true;

            return false;
        }

        private static DataExchange_ClientVer_1_1Client CreateDataExchange_ClientVer_1_1Client()
        {
            return new DataExchange_ClientVer_1_1Client(new System.ServiceModel.BasicHttpBinding(), new System.ServiceModel.EndpointAddress(Uri));
        }

        /// <summary>
        /// Extension helper that returns the response it was given, so calls can chain on it and
        /// read fields such as Data.
        /// </summary>
        private static T ThrowException<T>(this T serverResponse) where T : ServerResponse
        {
            if (serverResponse.Failed)
                throw new Exception(serverResponse.Exception);
            return serverResponse;
        }

        private static Uri Uri => new Uri($"http://{ServiceSettings.Settings.Server}:{ServiceSettings.Settings.Port}/DriversWorkSpace/");
    }
}
