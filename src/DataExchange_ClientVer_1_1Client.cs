/*
 * A synchronous WCF client for the driver workspace contract. Each of its seven operations passes
 * its arguments unchanged to the channel operation of the same name, through Call. Call detaches
 * the calling thread's synchronization context for the length of the call and puts it back
 * afterwards, whether the call returns or throws.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using ZALTANO.Monitoring.DriversWorkSpace;

/// <summary>
/// The WCF client of the driver workspace service (contract IDataExchange_ClientVer_1_1). Calls
/// are synchronous.
/// </summary>
public class DataExchange_ClientVer_1_1Client : ClientBase<IDataExchange_ClientVer_1_1>, IDataExchange_ClientVer_1_1
{
    /// <summary>
    /// The binding and address go unchanged to ClientBase, which builds the channel from them.
    /// </summary>
    public DataExchange_ClientVer_1_1Client(Binding binding, EndpointAddress remoteAddress)
        : base(binding, remoteAddress)
    {
    }

    public ServerResponse RegisterDevice(Guid idWorkSpace, string softwareVersion, Settings settings)
    {
        return Call(() => this.Channel.RegisterDevice(idWorkSpace, softwareVersion, settings));
    }

    public ServerResponseOfArrayOfServerMessageXsVphXW2 GetServerMessages(Guid idWorkSpace)
    {
        return Call(() => this.Channel.GetServerMessages(idWorkSpace));
    }

    public ServerResponse ConfirmServerMessages(Guid idWorkSpace, Guid[] idMessages)
    {
        return Call(() => this.Channel.ConfirmServerMessages(idWorkSpace, idMessages));
    }

    public ServerResponse SendMessage(Guid idWorkSpace, Guid idMessage, DateTime time)
    {
        return Call(() => this.Channel.SendMessage(idWorkSpace, idMessage, time));
    }

    public ServerResponse SendMessageEx(Guid idWorkSpace, ClientCustomMessage clientMessage, DateTime time)
    {
        return Call(() => this.Channel.SendMessageEx(idWorkSpace, clientMessage, time));
    }

    public ServerResponse SendRawData(Guid idWorkSpace, string monitoringRawDataBase64)
    {
        return Call(() => this.Channel.SendRawData(idWorkSpace, monitoringRawDataBase64));
    }

    public ServerResponse SendServiceMessage(Guid idWorkSpace, ClientServiceMessage[] messages)
    {
        return Call(() => this.Channel.SendServiceMessage(idWorkSpace, messages));
    }

    /// <summary>
    /// Makes the call without the caller's synchronization context: Mono's HTTP transport
    /// resumes on it, and a call from the UI thread would then wait for itself.
    /// </summary>
    private static T Call<T>(Func<T> call)
    {
        // Saved first so the finally block can put it back; when the thread has no context this is
        // null, and null is set back.
        var context = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(null);
        try
        {
            return call();
        }
        finally
        {
            // Runs even when the call throws, so a service fault still leaves the caller's thread
            // with its own context.
            SynchronizationContext.SetSynchronizationContext(context);
        }
    }
}
