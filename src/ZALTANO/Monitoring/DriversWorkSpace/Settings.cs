/*
 * The settings contract a workspace receives in UpdateSettings. Each property is a DataMember
 * under its own name, so renaming one changes the wire format the service expects.
 */
using System;
using System.Runtime.Serialization;

namespace ZALTANO.Monitoring.DriversWorkSpace
{
    /// <summary>
    /// A workspace's settings: the server it reports to and its intervals (milliseconds).
    /// </summary>
    [DataContract(Name = "Settings", Namespace = "http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public class Settings
    {
        /// <summary>
        /// DataContractSerializer orders members alphabetically when no Order is set, which is the
        /// order they are listed in here; setting an explicit Order would change the XML.
        /// </summary>
        [DataMember]
        public int BaudRate { get; set; }

        [DataMember]
        public string CommPort { get; set; }

        [DataMember]
        public string DataBaseDirectory { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool IndividualSettings { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public int PollingInterval { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public int SendingInterval { get; set; }

        [DataMember]
        public int SendingLogTimePeriod { get; set; }

        [DataMember]
        public string Server { get; set; }

        [DataMember]
        public int StoringInterval { get; set; }

        [DataMember]
        public int TerminalIsAliveTimePeriod { get; set; }

        [DataMember]
        public DateTime TimeBeginning { get; set; }

        [DataMember]
        public DateTime TimeEnd { get; set; }
    }
}
