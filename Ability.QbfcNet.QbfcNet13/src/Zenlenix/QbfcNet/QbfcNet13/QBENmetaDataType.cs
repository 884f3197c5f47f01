using System;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Enumeration values for requests that return metadata. The value of this attribute 
	/// indicates the type and amount of metadata, if any, associated with the response. 
	/// </summary>
	public sealed class QBENmetaDataType : QBBaseType<ENmetaData>, IQBENmetaDataType
	{
		/// <summary>
		/// (API internal use only.)
		/// </summary>
		internal QBENmetaDataType(bool init)
		{
		}
		
		
		/// <summary>
		/// Converts the value of the object to its equivalent type.
		/// </summary>
        public string GetAsString()
        {
           // Throws InvalidOperationException if the stored value is not one of the three metaData
           // values.
           return QBENmetaDataType.asString(_value);
		}
		
		/// <summary>
		/// (API internal use only.) Converts the value of the object to XML string.
		/// </summary>
		internal string ToXmlString()
		{
            return GetAsString();
		}

		/// <summary>
		/// Assigns a new value to the object from a string.
		/// </summary>
		public void SetAsString(string val)
		{
			// Unrecognised text throws before SetValue, so the stored value stays as it was.
			SetValue(QBENmetaDataType.fromString(val));
		}

		/// <summary>
		/// (API internal use only.) Returns a constant outside the current class to access as a string.
		/// </summary>
		public static string asString(ENmetaData val)
		{
			switch(val)
			{
				case ENmetaData.mdNoMetaData:                     return "NoMetaData";
				case ENmetaData.mdMetaDataOnly:                   return "MetaDataOnly";
				case ENmetaData.mdMetaDataAndResponseData:        return "MetaDataAndResponseData";
				default: 
					throw(new InvalidOperationException());
			}
		}

		/// <summary>
		/// (API internal use only.) Returns a constant outside the current class to convert from a string.
		/// </summary>
		public static ENmetaData fromString(string val)
		{
			// Matching is exact and case-sensitive; a null or empty string throws.
			switch(val)
			{
				case "NoMetaData":                     return ENmetaData.mdNoMetaData;
				case "MetaDataOnly":                   return ENmetaData.mdMetaDataOnly;
				case "MetaDataAndResponseData":        return ENmetaData.mdMetaDataAndResponseData;
				default: 
					throw(new InvalidOperationException("Invalid value: '" + val + "'"));
			}
		}
	}
}
