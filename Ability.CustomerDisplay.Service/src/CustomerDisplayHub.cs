/*
 * A SignalR hub that relays display messages between connected clients and passes customer,
 * payment, receipt and signature events to the shared CustomerDisplayService singleton. Most relay
 * methods use Clients.Others, so the sender never gets its own message back. SendMessage is the
 * exception: it goes to all clients. Connects and reconnects trigger a full refresh through the
 * service, but disconnects only log.
 */
using System.Threading.Tasks;
using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Common.Events;
using Ability.CustomerDisplay.Common.Models;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Infrastructure;
using Microsoft.AspNet.SignalR.Messaging;
using Microsoft.AspNet.SignalR.Transports;

namespace Ability.CustomerDisplay.Service;

public class CustomerDisplayHub: Hub<ICustomerDisplayHubClient>
{
    /// <summary>
    /// SignalR creates a new hub object for each call, so any state has to live in this singleton
    /// and not in hub fields.
    /// </summary>
    private static CustomerDisplayService Service => CustomerDisplayService.Instance;

    public override Task OnConnected()
    {
        CdsLogger.Log($"Client {Context.ConnectionId} connected");
        // Every new connection asks the service to refresh everything, not just the joining
        // client's view.
        Service.RefreshAll();
        return base.OnConnected();
    }

    public override Task OnDisconnected(bool stopCalled)
    {
        CdsLogger.Log($"Client {Context.ConnectionId} disconnected");
        return base.OnDisconnected(stopCalled);
    }

    public override Task OnReconnected()
    {
        CdsLogger.Log($"Client {Context.ConnectionId} reconnected");
        Service.RefreshAll();
        return base.OnReconnected();
    }

    /// <summary>
    /// The service's task is returned as is, so the calling client gets the bool once the search
    /// completes.
    /// </summary>
    public Task<bool> CustomerSearch(string phoneNumber)
    {
        return Service.CustomerSearch(phoneNumber);
    }

    public void DialogResult(DialogResult result)
    {
        Clients.Others.DialogResult(result);
    }

    public void HideDialog()
    {
        Clients.Others.HideDialog();
    }
        
    public void Scale(ScaleMessage message)
    {
        Clients.Others.Scale(message);
    }

    public void ScaleConfig(ScaleConfigMessage config)
    {
        Clients.Others.ScaleConfig(config);
    }

    public void SendMessage(string message)
    {
        // All includes the caller, unlike the Others relays in this hub.
        Clients.All.SendMessage(message);
    }

    public void SetPayment(string paymentMethod)
    {
        // The service is told before the other clients get the relayed method.
        Service.OnSetPayment(paymentMethod);
        Clients.Others.SetPayment(paymentMethod);
    }

    public void SetReceiptSelection(string mode)
    {
        Service.OnSetReceiptSelection(mode);
    }

    public void ShowDialog(DialogMessage message)
    {
        Clients.Others.ShowDialog(message);
    }

    public void SignatureComplete(string image, string typedName)
    {
        Service.OnSignatureComplete(image, typedName);
    }

    public void SignatureCompleteCustomerRewards(string image)
    {
        Service.SignatureCompleteCustomerRewards(image);
    }

    public void TotalCustomer(TotalCustomerMessage message)
    {
        Clients.Others.TotalCustomer(message);
    }

    public void UpdateCustomer(CustomerModel customer)
    {
        Service.OnUpdateCustomer(new UpdateCustomerEventArgs(customer));
    }
}
