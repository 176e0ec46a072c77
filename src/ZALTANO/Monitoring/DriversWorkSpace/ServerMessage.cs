/*
 * Data contracts for the commands a server queues for a driver's workspace, all deriving from
 * ServerMessage, whose Id is what the workspace confirms. The KnownType list on ServerMessage lets
 * DataContractSerializer read a member typed as ServerMessage, such as a response's Data array, as
 * any of these seven subclasses; a new subclass must be added there and keep the same contract
 * Namespace to be recognised.
 */
using System;
using System.Runtime.Serialization;

namespace ZALTANO.Monitoring.DriversWorkSpace
{
    /// <summary>
    /// A command the server queues for a workspace; it is handed out until the workspace confirms
    /// its Id.
    /// </summary>
    [DataContract(Name = "ServerMessage", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    [KnownType(typeof(UpdateRoute))]
    [KnownType(typeof(RemoveRoute))]
    [KnownType(typeof(UpdateSettings))]
    [KnownType(typeof(NeedRegister))]
    [KnownType(typeof(UpdateMessagesList))]
    [KnownType(typeof(UpdatePointVisiting))]
    [KnownType(typeof(UpdateSoftware))]
    public class ServerMessage
    {
        [DataMember]
        public Guid Id { get; set; }
    }

    [DataContract(Name = "UpdateRoute", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class UpdateRoute : ServerMessage
    {
        [DataMember]
        public Route Route { get; set; }
    }

    /// <summary>
    /// Carries nothing beyond the base Id; the type alone is the command.
    /// </summary>
    [DataContract(Name = "RemoveRoute", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class RemoveRoute : ServerMessage
    {
    }

    [DataContract(Name = "UpdateSettings", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class UpdateSettings : ServerMessage
    {
        /// <summary>
        /// Carries the complete Settings contract, including the password and intervals.
        /// </summary>
        [DataMember]
        public Settings Settings { get; set; }
    }

    [DataContract(Name = "NeedRegister", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class NeedRegister : ServerMessage
    {
    }

    /// <summary>
    /// A message for the driver's list, added to it or, with UpdateType.Clear, replacing it.
    /// </summary>
    [DataContract(Name = "UpdateMessagesList", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class UpdateMessagesList : ServerMessage
    {
        [DataMember]
        public Message Message { get; set; }

        [DataMember]
        public UpdateType UpdateType { get; set; }
    }

    [DataContract(Name = "UpdatePointVisiting", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class UpdatePointVisiting : ServerMessage
    {
        /// <summary>
        /// Names the route point by Id only; no visiting data travels in this message.
        /// </summary>
        [DataMember]
        public Guid RoutePointId { get; set; }
    }

    [DataContract(Name = "UpdateSoftware", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class UpdateSoftware : ServerMessage
    {
    }
}
