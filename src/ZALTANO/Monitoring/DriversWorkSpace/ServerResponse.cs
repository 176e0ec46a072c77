using System.Runtime.Serialization;

namespace ZALTANO.Monitoring.DriversWorkSpace
{
    /// <summary>
    /// The workspace service's answer: Failed with the server's error text, or success.
    /// </summary>
    [DataContract(Name = "ServerResponse", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    [KnownType(typeof(ServerResponseOfArrayOfServerMessageXsVphXW2))]
    public class ServerResponse
    {
        [DataMember]
        public bool Failed { get; set; }

        [DataMember]
        public string Exception { get; set; }
    }

    /// <summary>
    /// The answer to GetServerMessages: the messages queued for the workspace.
    /// </summary>
    [DataContract(Name = "ServerResponseOfArrayOfServerMessageXsVphXW2", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class ServerResponseOfArrayOfServerMessageXsVphXW2 : ServerResponse
    {
        [DataMember]
        public ServerMessage[] Data { get; set; }
    }
}
