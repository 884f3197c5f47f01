/*
 * Holds an optional start and end odometer quantity for an add request and converts them to and
 * from XML. ToXml writes each value only when its object exists and reports IsSet. FromXml creates
 * a value object only for an element found under the node, so absent readings stay null and are
 * skipped on the next write.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IOdometerReadingAdd"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IOdometerReadingAddOrMod"/> (<see cref="IOdometerReadingAddOrMod.OdometerReadingAdd"/>).
	/// </summary>
	public class OdometerReadingAdd : IOdometerReadingAdd
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(OdometerReadingAdd));
		#endregion private members


		#region constructor
		/// <summary>
		/// init true allocates both quantities; init false, used by FromXml, leaves them null.
		/// </summary>
		internal OdometerReadingAdd(bool init)
		{
			if (!init)
				return;
			_odometerStart = new QBQuanType(true);
			_odometerEnd = new QBQuanType(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private QBQuanType _odometerStart;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IOdometerReadingAdd.OdometerStart"/> 
		/// </summary>
		[XmlElement("OdometerStart")]
		public IQBQuanType OdometerStart {get{return _odometerStart;}}

		private QBQuanType _odometerEnd;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IOdometerReadingAdd.OdometerEnd"/> 
		/// </summary>
		[XmlElement("OdometerEnd")]
		public IQBQuanType OdometerEnd {get{return _odometerEnd;}}
		#endregion elements

		#endregion public properties


		#region private methods

		/// <summary>
		/// Writes OdometerStart before OdometerEnd; either may be missing, so the output can hold
		/// zero, one or two elements.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region odometerStart

			if (_odometerStart != null && _odometerStart.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("OdometerStart");
				var value = _odometerStart.ToXmlString();
				// When ToXmlString returns null the element is still appended, with no text.
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion odometerStart

			#region odometerEnd

			if (_odometerEnd != null && _odometerEnd.IsSet()) 
			{
				var element = parent.OwnerDocument.CreateElement("OdometerEnd");
				var value = _odometerEnd.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion odometerEnd

			#endregion elements
		}

		/// <summary>
		/// Reads each reading on its own, without reference to the other, so each value is kept as
		/// the XML gives it.
		/// </summary>
		internal static OdometerReadingAdd FromXml(XmlNode node)
		{
			var odometerReadingAdd = new OdometerReadingAdd(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region odometerStart
			XmlElement elemOdometerStart;
			if ((elemOdometerStart = node["OdometerStart"]) != null)
			{
				odometerReadingAdd._odometerStart = new QBQuanType(false);
				// The raw inner text goes to SetAsString on a fresh uninitialised quantity; its
				// parsing rules live in that type.
				odometerReadingAdd._odometerStart.SetAsString(elemOdometerStart.InnerText);
			}
			#endregion odometerStart

			#region odometerEnd
			XmlElement elemOdometerEnd;
			if ((elemOdometerEnd = node["OdometerEnd"]) != null)
			{
				odometerReadingAdd._odometerEnd = new QBQuanType(false);
				// Same handling as the start reading; a missing OdometerEnd child leaves the field
				// null.
				odometerReadingAdd._odometerEnd.SetAsString(elemOdometerEnd.InnerText);
			}
			#endregion odometerEnd

			#endregion elemetns

			return odometerReadingAdd;
		}
		#endregion private methods
	}
}
