// Stands in for the QuickBooks POS add-on contracts (Intuit.RSG.AddonContracts): the exports an
// add-on offers (access points and add-ons) and the MEF metadata that places them in the POS.
using System;
using System.ComponentModel.Composition;
using System.Windows.Input;

namespace Intuit.RSG.AddonContracts
{
    public enum POSAccessPoint
    {
        WantToMenuItem,
        SideButton
    }

    public enum POSArea
    {
        Home,
        Receipt,
        FormerReceipts,
        CustomerList
    }

    /// <summary>
    /// A button or menu item the POS shows in its area; Execute runs on a click.
    /// </summary>
    public interface IAccessPoint : ICommand, IDisposable
    {
        string Caption { get; }
    }

    /// <summary>
    /// A part the POS loads with its area and disposes when it unloads.
    /// </summary>
    public interface IAddon : IDisposable
    {
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AccessPointMetadataAttribute : Attribute
    {
        public POSAccessPoint AccessPoint { get; set; }
        public POSArea Area { get; set; }
    }

    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddonMetadataAttribute : Attribute
    {
        public POSArea Area { get; set; }
    }
}
