using Ability.CustomerDisplay.Common;
using Ability.CustomerDisplay.Common.Models;
using Ability.CustomerDisplay.Models;
using Ability.CustomerDisplay.Service.Models;

namespace Ability.CustomerDisplay.Service;

/// <summary>
/// The calls the server makes on the connected display screens.
/// </summary>
public interface ICustomerDisplayHubClient
{
    void SendMessage(string message);
    void SetConfig(DisplaySettings settings);
    /// <summary>
    /// The lower-case DisplayState name, e.g. "finalized2".
    /// </summary>
    void SetState(string state);
    void SetReceipt(ReceiptDto receipt);
    void SetTender(ReceiptTender tender);
    void SetCustomer(CustomerModel customer);
    void TotalCustomer(TotalCustomerMessage message);
    void DialogResult(DialogResult result);
    void HideDialog();
    void Scale(ScaleMessage message);
    void ScaleConfig(ScaleConfigMessage config);
    void SetPayment(string paymentMethod);
    void ShowDialog(DialogMessage message);
}
