using System;
using System.Runtime.Serialization;

namespace ZALTANO.Monitoring.DriversWorkSpace
{
    /// <summary>
    /// A message of the driver's list; the driver sends one back by its Id (SendMessage).
    /// </summary>
    [DataContract(Name = "Message", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class Message
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Text { get; set; }
    }

    /// <summary>
    /// A message the driver writes (SendMessageEx).
    /// </summary>
    [DataContract(Name = "ClientCustomMessage", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class ClientCustomMessage
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Text { get; set; }
    }

    /// <summary>
    /// A message of the workspace software itself (SendServiceMessage).
    /// </summary>
    [DataContract(Name = "ClientServiceMessage", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class ClientServiceMessage
    {
    }
}
