using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Response of BarCodeQuery
    /// </summary>
    public partial interface IBarCodeQueryRs: IResponse
    {
        /// <summary>
        /// Mandatory (if BarCode exists). Aggregate that contains barcode data.
        /// </summary>
        IBarCodeRetList BarCodeRetList { get; }
    }
}
