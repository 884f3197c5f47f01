using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Request to query for BarCode(s)
    /// </summary>
    public partial interface IBarCodeQuery: IIteratorRq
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
        /// Container for two alternative ways to query for barcode(s).
        /// </summary>
        IBSTRList BarCodeValueList { get; }
    }
}
