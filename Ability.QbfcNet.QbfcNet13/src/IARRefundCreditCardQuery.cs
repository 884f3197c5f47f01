using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Query request for ARRefundCreditCard objects
    /// </summary>
    public partial interface IARRefundCreditCardQuery: IIteratorRq
    {
        /// <summary>
        /// Optional. Specifies whether to include nonessential data. <br /><br />Enumeration values:
        /// <list type="bullet">
        /// <item><description><strong>MetaDataEnum.NoMetaData</strong><br />Exclude meta data.</description></item>
        /// <item><description><strong>MetaDataEnum.MetaDataOnly</strong><br />Include meta data only.</description></item>
        /// <item><description><strong>MetaDataEnum.MetaDataAndResponseData</strong><br />Include meta data and response data.</description></item>
        /// </list>
        /// </summary>
        IQBENmetaDataType metaData { get; }
        /// <summary>
        /// Optional. Signifies the value of the Iterator Attribute on the first request. 
        /// Required on subsequent requests. On the first request of a given iteration, the value of 
        /// the Iterator Attribute should be set to \"Start\"; subsequent requests should be 
        /// set to \"Continue\" to iterate through the data If the value is set to \"Stop\", 
        /// iteration for the specified iteratorID will cease. If iteration is terminated on the 
        /// server without the request specifying \"Stop\", the server will delete the iterator 
        /// after a pre-determined timeout period. The iteration can be thought of as a resultset in ODBC. 
        /// <br /><br />Enumeration values:
        /// <list type="bullet">
        /// <item><description><strong>IteratorEnum.Start</strong><br /></description></item>
        /// <item><description><strong>IteratorEnum.Continue</strong><br /></description></item>
        /// <item><description><strong>IteratorEnum.Stop</strong><br /></description></item>
        /// </list>
        /// </summary>
        IQBENiteratorType iterator { get; }
        /// <summary>
        /// Optional. Required to iterate across a response set from the server. On the first request, 
        /// iteratorID should not be specified. On subsequent requests, iteratorID is the UUID string 
        /// returned by the Iterator.
        /// </summary>
        IQBUUIDType iteratorID { get; }
        /// <summary>
        /// Container for query criteria.
        /// </summary>
        IORARRefundCreditCardQuery ORARRefundCreditCardQuery { get; }
        /// <summary>
        /// Optional
        /// </summary>
        IQBBoolType IncludeLineItems { get; }
        /// <summary>
        /// Optional
        /// </summary>
        IBSTRList IncludeRetElementList { get; }
        /// <summary>
        /// Optional. Used to restrict the\r\nreturned data to data owned by the company data file\r\nthis\r\nutility\
        /// is accessing.\r\n\r\nIf OwnerID is not specified, \"0\" is assumed. QuickBooks supports \"0\"
        /// and GUID type for\r\nOwnerID. Third party developers can uniquely identify their data\r\nwithin
        /// a company file by using a GUID specific to their application.\r\nIf multiple OwnerID filters
        /// are included in the request, the response will\r\nrestrict the results to all OwnerIDs specified.
        /// This opens the possibility of\r\nthird party developers storing their data in a non-\"0\" OwnerID\r\nand
        /// another third party developer writing their own application that can integrate\r\nwith
        /// the first third party's data.
        /// </summary>
        IGUIDList OwnerIDList { get; }
    }
}
