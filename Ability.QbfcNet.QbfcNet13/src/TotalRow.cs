/*
 * Represents a row that carries a rowNumber attribute, an optional RowData element and any number
 * of ColData elements, and converts it to and from XML. FromXml reads the attribute, the first
 * RowData child and every ColData child in document order; ToXml writes them back in that same
 * layout.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class TotalRow : ITotalRow, IQBBase
	{
		QBIntType           _rowNumber         ;
		RowData             _rowData           ;
		ColDataList         _colDataList       ;

		// Constructor.
		//
		internal                TotalRow          ( bool init )
		{
			if ( !init ) return;
			_rowNumber          = new QBIntType ( true );
			_rowData            = new RowData ( true );
			_colDataList        = new ColDataList ( true );
		}

		ObjectType _type = new ObjectType ( typeof ( Ability.QbfcNet.QbfcNet13.TotalRow ) );
		public IObjectType      Type              { get { return _type ; } }
		[System.Xml.Serialization.XmlAttribute("rowNumber")]
		public IQBIntType       rowNumber         { get { return _rowNumber; } }
		[System.Xml.Serialization.XmlElement("RowData")]
		public IRowData         RowData           { get { return _rowData ; } }
		[System.Xml.Serialization.XmlElement("ColData")]
		public IColDataList     ColDataList       { get { return _colDataList; } }

		internal void   ToXml ( System.Xml.XmlNode parent )
		{
			QBIntType tmp65 = _rowNumber;
			// A null field and an unset one both count as not set, so no attribute is written; the
			// value is taken from ToString rather than ToXmlString, unlike the element fields.
			if ( tmp65?.IsSet() ?? false ) 
			{
				System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute ( "rowNumber" );
				attr.Value = tmp65.ToString();
				parent.Attributes.Append ( attr );
			}
			RowData tmp66 = _rowData;
			if ( tmp66 != null ) 
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "RowData" );
				tmp66.ToXml ( elem );
				// RowData is kept only if it wrote something into its element, whereas each
				// ColData element below is appended before it is filled and stays even when empty.
				if ( elem.HasChildNodes ) parent.AppendChild ( elem );
			}
			ColDataList tmp67 = _colDataList;
			if ( tmp67 != null ) 
			{
				foreach ( ColData tmp68 in tmp67 )
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement ( "ColData" );
					parent.AppendChild ( elem );
					tmp68.ToXml ( elem );
				}
			}
		}

		internal static Ability.QbfcNet.QbfcNet13.TotalRow FromXml
			( System.Xml.XmlNode node ) 
		{
			Ability.QbfcNet.QbfcNet13.TotalRow rv = new Ability.QbfcNet.QbfcNet13.TotalRow ( false );
			System.Xml.XmlAttribute tmp69 = node.Attributes["rowNumber"];
			if ( tmp69 != null ) 
			{
				rv._rowNumber = new QBIntType ( false );
				rv._rowNumber.SetAsString ( tmp69.Value );
			}
			System.Xml.XmlNode tmp70 = node["RowData"];
			if ( tmp70 != null ) 
				rv._rowData = Ability.QbfcNet.QbfcNet13.RowData.FromXml ( tmp70 );
			// Selects direct children named ColData; with three of them the list gets three
			// entries in document order, and with none it stays null, so ToXml then writes no
			// ColData at all.
			System.Xml.XmlNodeList tmp71 = node.SelectNodes ( "ColData" );
			if ( tmp71 != null && tmp71.Count > 0 ) 
			{
				rv._colDataList = new ColDataList ( false );
				foreach ( System.Xml.XmlNode tmp72 in tmp71 )
					rv._colDataList.Add ( Ability.QbfcNet.QbfcNet13.ColData.FromXml ( tmp72 ) );
			}
			return rv;
		}
	} // TotalRow
} // namespace Ability.QbfcNet.QbfcNet13
