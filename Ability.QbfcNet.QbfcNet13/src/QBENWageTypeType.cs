using System;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Wrapper class (typed enumeration) for enum ENWageType
  /// </summary>
  public sealed class QBENWageTypeType : QBBaseType<ENWageType>, IQBENWageTypeType
  {
    /// <summary>
    /// The flag is accepted only to match the other wrappers' constructors. It has no effect here.
    /// </summary>
    internal QBENWageTypeType(bool init): base() { }

    /// <summary>
	/// Gets the enum value as an XML parseable string
	/// </summary>
	public string GetAsString()
	{
	  return asString(_value);
	}
	
	internal string ToXmlString()
	{
	  return GetAsString();
	}

	/// <summary>
	/// Associates an enum constant value to a string
	/// </summary>
	public void SetAsString(string val)
	{
	  // Parsing happens before SetValue, so an unknown string throws and leaves the current value
	  // unchanged.
	  SetValue(fromString(val));
	}
	
	/// <summary>
	/// Gets an enum constant as an XML parseable string
	/// </summary>
	public static string asString(ENWageType val)
	{
	  // Each case returns the exact text used in XML, and fromString must map that same text back.
	  // Adding a member to ENWageType without a case here makes this method throw.
	  switch(val)
	  {
		case ENWageType.wtBonus : return "Bonus";
		case ENWageType.wtCommission : return "Commission";
		case ENWageType.wtHourlyOvertime : return "HourlyOvertime";
		case ENWageType.wtHourlyRegular : return "HourlyRegular";
		case ENWageType.wtHourlySick : return "HourlySick";
		case ENWageType.wtHourlyVacation : return "HourlyVacation";
		case ENWageType.wtSalaryRegular : return "SalaryRegular";
		case ENWageType.wtSalarySick : return "SalarySick";
		case ENWageType.wtSalaryVacation : return "SalaryVacation";
	  }
	  // Reached only for a value with no case above, such as a number cast to ENWageType.
	  throw new InvalidOperationException();
	}
	
	/// <summary>
	/// Associates a string to an enum constant value
	/// </summary>
	public static ENWageType fromString(string val)
	{
	  // The match is exact and case-sensitive. "bonus" or " Bonus" with spaces is not accepted.
	  switch(val)
	  {
		case "Bonus" : return ENWageType.wtBonus;
		case "Commission" : return ENWageType.wtCommission;
		case "HourlyOvertime" : return ENWageType.wtHourlyOvertime;
		case "HourlyRegular" : return ENWageType.wtHourlyRegular;
		case "HourlySick" : return ENWageType.wtHourlySick;
		case "HourlyVacation" : return ENWageType.wtHourlyVacation;
		case "SalaryRegular" : return ENWageType.wtSalaryRegular;
		case "SalarySick" : return ENWageType.wtSalarySick;
		case "SalaryVacation" : return ENWageType.wtSalaryVacation;
	  }
	  // The message includes the rejected text so a bad XML value can be traced. A null input also
	  // ends up here.
	  throw new InvalidOperationException("Invalid value: '"+val+"'");
	}
    
  }
}
