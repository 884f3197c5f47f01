/*
 * Names eight data extension value types, 0 through 7, sorted by their uppercase Description text.
 * Each Description repeats the member name after its det prefix.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENDataExtType
	{
		[Description("AMTTYPE")]
		detAMTTYPE=0,
		[Description("DATETIMETYPE")]
		detDATETIMETYPE=1,
		[Description("INTTYPE")]
		detINTTYPE=2,
		[Description("PERCENTTYPE")]
		detPERCENTTYPE=3,
		[Description("PRICETYPE")]
		detPRICETYPE=4,
		[Description("QUANTYPE")]
		detQUANTYPE=5,
		[Description("STR1024TYPE")]
		detSTR1024TYPE=6,
		[Description("STR255TYPE")]
		detSTR255TYPE=7,
	}
}
