using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
    namespace ZALTANO.Monitoring.DriversWorkSpace
    {
        [DebuggerStepThrough]
        [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
        [DataContract(Name="RoutePointVisiting", Namespace="http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
        public class RoutePointVisiting : RoutePointOperation
        {
        }
    }
