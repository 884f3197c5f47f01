using System;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Enumeration values for the iterator attribute, which indicates whether another 
	/// request will continue to iterate through the result set of a previous iterator request, if one exists.
	/// </summary>
	public sealed class QBENiteratorType : QBBaseType<ENiterator>, IQBENiteratorType
	{
		/// <summary>
		/// (API internal use only.)
		/// </summary>
		internal QBENiteratorType(bool init)
		{
		}
		
		
		/// <summary>
		/// Converts the value of the object to its equivalent type.
		/// </summary>
        public string GetAsString()
        {
           // Throws InvalidOperationException if the stored value is not one of the three iterator
           // values.
           return QBENiteratorType.asString(_value);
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
			SetValue(QBENiteratorType.fromString(val));
		}

		/// <summary>
		/// (API internal use only.) Returns a constant outside the current class to access as a string.
		/// </summary>
		public static string asString(ENiterator val)
		{
			switch(val)
			{
				case ENiterator.itStart:                   return "Start";
				case ENiterator.itContinue:                return "Continue";
				case ENiterator.itStop:                    return "Stop";
				// Any enum value outside the three cases throws without a message.
				default: 
					throw(new InvalidOperationException());
			}
		}

		/// <summary>
		/// (API internal use only.) Returns a constant outside the current class to convert from a string.
		/// </summary>
		public static ENiterator fromString(string val)
		{
			// Matching is exact and case-sensitive: "start" or "continue" throws.
			switch(val)
			{
				case "Start":                    return ENiterator.itStart;
				case "Continue":                 return ENiterator.itContinue;
				case "Stop":                     return ENiterator.itStop;
				default: 
					throw(new InvalidOperationException("Invalid value: '" + val + "'"));
			}
		}
	}
}
