/*
 * Chat message data: id, group, user, text, extra info, server time and a long timestamp.
 */
namespace LorriLio.Common.Chat
{
    using System;

    public class ChatMessage
    {
        #region Public Properties

        public Guid Id { get; set; }

        public string GroupName { get; set; }

        public string UserName { get; set; }

        public string MessageText { get; set; }

        public string AdditionalInfo { get; set; }

        public DateTime ServerDateTime { get; set; }

        public long Timestamp { get; set; }
        #endregion
    }
}
