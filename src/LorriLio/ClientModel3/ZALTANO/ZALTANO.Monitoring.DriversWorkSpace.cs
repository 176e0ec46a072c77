namespace LorriLio.ClientModel3.ZALTANO {
    
    
    public delegate bool RemoveRouteHandler();
    
    public delegate bool UpdateRouteHandler(global::ZALTANO.Monitoring.DriversWorkSpace.Route route);
    
    public delegate bool UpdateMessagesHandler(global::ZALTANO.Monitoring.DriversWorkSpace.Message message, bool clear);
    
    public delegate bool UpdatePointVisitingHandler(System.Guid pointId);
    
    public delegate bool NeedRegisterHandler();
    
    internal delegate bool UpdateSettingsHandler(global::ZALTANO.Monitoring.DriversWorkSpace.Settings settings);
    
    public delegate bool UpdateServerHandler(string host, int port);
}

namespace LorriLio.ClientModel3.UI {
    
    
    public enum Keyboard {
        
        Auto = 0,
        
        Default = 1,
        
        Numeric = 2,
        
        Email = 3,
        
        Url = 4,
        
        Phone = 5,
    }
}

namespace D0A3D0A2D09B.D0A1D0BED0BFD180D0BED0B2D0BED0B6D0B4D0B5D0BDD0B8D0B5 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="СостояниеПосещенияТочкиМаршрутаСопровождения", Namespace="http://schemas.datacontract.org/2004/07/%D0%A3%D0%A2%D0%9B.%D0%A1%D0%BE%D0%BF%D1%80%D0%BE%D0%B2%D0%BE%D0%B6%D0%B4%D0%B5%D0%BD%D0%B8%D0%B5")]
    public enum СостояниеПосещенияТочкиМаршрутаСопровождения {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        _ = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        V = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        B = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        X = 3,
    }
}

namespace ZALTANO.Monitoring.DriversWorkSpace {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateType", Namespace="http://schemas.datacontract.org/2004/07/ZALTANO.Monitoring.DriversWorkSpace")]
    public enum UpdateType {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Addition = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Clear = 2,
    }
}

[System.ServiceModel.ServiceContractAttribute(Namespace="http://solveren.ru", ConfigurationName="IDataExchange_ClientVer_1_1")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface IDataExchange_ClientVer_1_1
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/RegisterDevice", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/RegisterDeviceResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse RegisterDevice(System.Guid idWorkSpace, string softwareVersion, ZALTANO.Monitoring.DriversWorkSpace.Settings settings);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/GetServerMessages", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/GetServerMessagesResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponseOfArrayOfServerMessageXsVphXW2 GetServerMessages(System.Guid idWorkSpace);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/ConfirmServerMessages", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/ConfirmServerMessagesResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse ConfirmServerMessages(System.Guid idWorkSpace, System.Guid[] idMessages);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/SendMessage", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/SendMessageResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse SendMessage(System.Guid idWorkSpace, System.Guid idMessage, System.DateTime time);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/SendMessageEx", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/SendMessageExResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse SendMessageEx(System.Guid idWorkSpace, ZALTANO.Monitoring.DriversWorkSpace.ClientCustomMessage clientMessage, System.DateTime time);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/SendRawData", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/SendRawDataResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse SendRawData(System.Guid idWorkSpace, string monitoringRawDataBase64);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/IDataExchange_ClientVer_1_1/SendServiceMessage", ReplyAction="http://solveren.ru/IDataExchange_ClientVer_1_1/SendServiceMessageResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse SendServiceMessage(System.Guid idWorkSpace, ZALTANO.Monitoring.DriversWorkSpace.ClientServiceMessage[] messages);
}

[System.ServiceModel.ServiceContractAttribute(Namespace="http://solveren.ru", ConfigurationName="LoggingClient")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface LoggingClient
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/LoggingClient/Send", ReplyAction="http://solveren.ru/LoggingClient/SendResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse Send(System.Guid idWorkSpace, string log, System.DateTime time);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://solveren.ru/LoggingClient/SendFromFile", ReplyAction="http://solveren.ru/LoggingClient/SendFromFileResponse")]
    ZALTANO.Monitoring.DriversWorkSpace.ServerResponse SendFromFile(System.Guid idWorkSpace, string log, string fileName, System.Guid setId, int setOrder, bool isFinalPart);
}
