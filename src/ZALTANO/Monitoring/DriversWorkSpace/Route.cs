using System;
using System.Runtime.Serialization;

namespace ZALTANO.Monitoring.DriversWorkSpace
{
    /// <summary>
    /// The driver's route.
    /// </summary>
    [DataContract(Name = "Route", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class Route
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

    /// <summary>
    /// What is done at a point of a route.
    /// </summary>
    [DataContract(Name = "RoutePointOperation", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    [KnownType(typeof(RoutePointVisiting))]
    public class RoutePointOperation
    {
    }
}
