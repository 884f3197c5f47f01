/*
 * Models additional contacts, notes, addresses and applied-to-transaction records as classes of
 * typed value wrappers, each able to write itself as XML child elements under a given parent node
 * and to rebuild itself from such a node. A class built with init true starts with all its
 * wrappers allocated, ready for callers to fill. FromXml starts from init false and allocates only
 * the wrappers whose elements appear in the source, so absent elements leave null fields. ToXml
 * skips null or unset wrappers, so a parsed object writes back only what it read plus anything set
 * since. Each list class adds items through Append, which returns a fully initialized item.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Pairs a contact name with a contact value; both are written as sibling elements directly
	/// under whatever parent node ToXml receives.
	/// </summary>
	public class AdditionalContactRef : IAdditionalContactRef, IQBBase 
	{
		private QBStringType _contactName;
		private QBStringType _contactValue;
		/// <summary>
		/// Describes this class through the Type property; it is created per instance from the
		/// concrete class, not from the interface.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(AdditionalContactRef));

		/// <summary>
		/// With init false both wrappers stay null, which FromXml relies on so that an element
		/// missing from the source stays missing and is not written back as an empty one.
		/// </summary>
		internal AdditionalContactRef(bool init)
		{
			if (init == false)
				return;
			_contactName = new QBStringType(true);
			_contactValue = new QBStringType(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("ContactName")]
		public IQBStringType ContactName
		{
			get {
				return _contactName; 
			}
		}

		[XmlElement("ContactValue")]
		public IQBStringType ContactValue
		{
			get {
				return _contactValue; 
			}
		}


		/// <summary>
		/// Writes ContactName, then ContactValue, in that order; a wrapper that is null or reports
		/// IsSet false produces no element at all.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_contactName != null && _contactName.IsSet())
			{
				XmlElement ContactNameNode = parent.OwnerDocument.CreateElement("ContactName");
				string ContactName = (string)(_contactName.ToXmlString());
				// A null string from ToXmlString still leaves an empty ContactName element
				// appended, because the append is outside this check.
				if (ContactName != null)
					ContactNameNode.InnerText = ContactName;
				parent.AppendChild(ContactNameNode);
			}
			if (_contactValue != null && _contactValue.IsSet())
			{
				XmlElement ContactValueNode = parent.OwnerDocument.CreateElement("ContactValue");
				string ContactValue = (string)(_contactValue.ToXmlString());
				if (ContactValue != null)
					ContactValueNode.InnerText = ContactValue;
				parent.AppendChild(ContactValueNode);
			}
 		}

		/// <summary>
		/// Builds the object from the first ContactName and ContactValue child elements; extra
		/// elements with the same name are ignored, and a missing one leaves its property null.
		/// </summary>
		internal static AdditionalContactRef FromXml(XmlNode node)
		{
			AdditionalContactRef obj = new AdditionalContactRef(false);
			XmlNode tempNode;
			// The XmlNode indexer returns the first direct child element with this name, or null
			// when there is none.
			tempNode = node["ContactName"];
			if (tempNode != null) {
				// A fresh wrapper is made only when the element exists, and its text is handed
				// over through SetAsString.
				obj._contactName = new QBStringType(false);
				obj._contactName.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["ContactValue"];
			if (tempNode != null) {
				obj._contactValue = new QBStringType(false);
				obj._contactValue.SetAsString(tempNode.InnerText.ToString());
			}
			return obj;
		}



	}

	/// <summary>
	/// Holds AdditionalContactRef items; new items come from Append, which calls the base class
	/// Add.
	/// </summary>
	public class AdditionalContactRefList : QBBaseListType<IAdditionalContactRef>, IAdditionalContactRefList, IQBBaseListType<IAdditionalContactRef>, IList<IAdditionalContactRef>, ICollection<IAdditionalContactRef>, IEnumerable<IAdditionalContactRef>, IEnumerable, IQBBase 
	{
		private ObjectType _type = new ObjectType(typeof(AdditionalContactRefList));

		/// <summary>
		/// The init flag is accepted for symmetry with the item classes but has no effect here.
		/// </summary>
		internal AdditionalContactRefList(bool init)
		{
		}



		public override IObjectType Type
		{
			get {
				return _type;
			}
		}

		/// <summary>
		/// Creates the item with init true so all its wrappers exist, adds it, and returns the same
		/// instance for the caller to fill in place.
		/// </summary>
		public override IAdditionalContactRef Append()
		{
			AdditionalContactRef obj = new AdditionalContactRef(true);
			Add(obj);
			return obj;
		}


	}

	/// <summary>
	/// Carries a single note text written as one Note element.
	/// </summary>
	public class AdditionalNotes : IAdditionalNotes, IQBBase 
	{
		private QBStringType _note;
		private ObjectType _type = new ObjectType(typeof(AdditionalNotes));

		/// <summary>
		/// With init false the note wrapper stays null, so a Note property read on a parsed object
		/// without a Note element returns null.
		/// </summary>
		internal AdditionalNotes(bool init)
		{
			if (init == false)
				return;
			_note = new QBStringType(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("Note")]
		public IQBStringType Note
		{
			get {
				return _note; 
			}
		}


		/// <summary>
		/// Emits a Note element only when the wrapper exists and IsSet is true; an unset note adds
		/// nothing to the parent.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_note != null && _note.IsSet())
			{
				XmlElement NoteNode = parent.OwnerDocument.CreateElement("Note");
				string Note = (string)(_note.ToXmlString());
				if (Note != null)
					NoteNode.InnerText = Note;
				parent.AppendChild(NoteNode);
			}
 		}

		/// <summary>
		/// Reads the first Note child; when none exists the returned object has a null note and
		/// writes nothing back.
		/// </summary>
		internal static AdditionalNotes FromXml(XmlNode node)
		{
			AdditionalNotes obj = new AdditionalNotes(false);
			XmlNode tempNode;
			tempNode = node["Note"];
			if (tempNode != null) {
				obj._note = new QBStringType(false);
				obj._note.SetAsString(tempNode.InnerText.ToString());
			}
			return obj;
		}



	}

	/// <summary>
	/// Holds AdditionalNotes items; Append is the way to get a new item with its wrapper allocated.
	/// </summary>
	public class AdditionalNotesList : QBBaseListType<IAdditionalNotes>, IAdditionalNotesList, IQBBaseListType<IAdditionalNotes>, IList<IAdditionalNotes>, ICollection<IAdditionalNotes>, IEnumerable<IAdditionalNotes>, IEnumerable, IQBBase 
	{
		private ObjectType _type = new ObjectType(typeof(AdditionalNotesList));

		internal AdditionalNotesList(bool init)
		{
		}



		public override IObjectType Type
		{
			get {
				return _type;
			}
		}

		/// <summary>
		/// Returns the same instance that was added, so edits through the return value show up in
		/// the list.
		/// </summary>
		public override IAdditionalNotes Append()
		{
			AdditionalNotes obj = new AdditionalNotes(true);
			Add(obj);
			return obj;
		}


	}

	/// <summary>
	/// Pairs a numeric NoteID with note text; ToXml writes NoteID before Note.
	/// </summary>
	public class AdditionalNotesMod : IAdditionalNotesMod, IQBBase 
	{
		/// <summary>
		/// Integer wrapper; the XML holds its text form, which FromXml passes to SetAsString and
		/// ToXml reads back with ToXmlString.
		/// </summary>
		private QBIntType _noteID;
		private QBStringType _note;
		private ObjectType _type = new ObjectType(typeof(AdditionalNotesMod));

		internal AdditionalNotesMod(bool init)
		{
			if (init == false)
				return;
			_noteID = new QBIntType(true);
			_note = new QBStringType(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("NoteID")]
		public IQBIntType NoteID
		{
			get {
				return _noteID; 
			}
		}

		[XmlElement("Note")]
		public IQBStringType Note
		{
			get {
				return _note; 
			}
		}


		/// <summary>
		/// NoteID is written first and Note second; each appears only when its wrapper is non-null
		/// and set, so a mod with only a Note set yields just the Note element.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_noteID != null && _noteID.IsSet())
			{
				XmlElement NoteIDNode = parent.OwnerDocument.CreateElement("NoteID");
				string NoteID = (string)(_noteID.ToXmlString());
				if (NoteID != null)
					NoteIDNode.InnerText = NoteID;
				parent.AppendChild(NoteIDNode);
			}
			if (_note != null && _note.IsSet())
			{
				XmlElement NoteNode = parent.OwnerDocument.CreateElement("Note");
				string Note = (string)(_note.ToXmlString());
				if (Note != null)
					NoteNode.InnerText = Note;
				parent.AppendChild(NoteNode);
			}
 		}

		/// <summary>
		/// Each of the two elements is read independently, so an input with only NoteID gives an
		/// object whose note field is null.
		/// </summary>
		internal static AdditionalNotesMod FromXml(XmlNode node)
		{
			AdditionalNotesMod obj = new AdditionalNotesMod(false);
			XmlNode tempNode;
			tempNode = node["NoteID"];
			if (tempNode != null) {
				obj._noteID = new QBIntType(false);
				// The raw element text is passed to the integer wrapper as is; any conversion
				// happens inside SetAsString.
				obj._noteID.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Note"];
			if (tempNode != null) {
				obj._note = new QBStringType(false);
				obj._note.SetAsString(tempNode.InnerText.ToString());
			}
			return obj;
		}



	}

	/// <summary>
	/// Holds AdditionalNotesMod items; Append creates each with both wrappers allocated.
	/// </summary>
	public class AdditionalNotesModList : QBBaseListType<IAdditionalNotesMod>, IAdditionalNotesModList, IQBBaseListType<IAdditionalNotesMod>, IList<IAdditionalNotesMod>, ICollection<IAdditionalNotesMod>, IEnumerable<IAdditionalNotesMod>, IEnumerable, IQBBase 
	{
		private ObjectType _type = new ObjectType(typeof(AdditionalNotesModList));

		internal AdditionalNotesModList(bool init)
		{
		}



		public override IObjectType Type
		{
			get {
				return _type;
			}
		}

		/// <summary>
		/// Items built here have non-null NoteID and Note wrappers, unlike items produced by
		/// FromXml.
		/// </summary>
		public override IAdditionalNotesMod Append()
		{
			AdditionalNotesMod obj = new AdditionalNotesMod(true);
			Add(obj);
			return obj;
		}


	}

	/// <summary>
	/// Holds a note with its numeric ID and date; all three values go through typed wrappers that
	/// convert to and from XML text.
	/// </summary>
	public class AdditionalNotesRet : IAdditionalNotesRet, IQBBase 
	{
		private QBIntType _noteID;
		private QBDateType _date;
		private QBStringType _note;
		private ObjectType _type = new ObjectType(typeof(AdditionalNotesRet));

		/// <summary>
		/// Init true allocates all three wrappers; init false leaves them null for FromXml to fill
		/// selectively.
		/// </summary>
		internal AdditionalNotesRet(bool init)
		{
			if (init == false)
				return;
			_noteID = new QBIntType(true);
			_date = new QBDateType(true);
			_note = new QBStringType(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("NoteID")]
		public IQBIntType NoteID
		{
			get {
				return _noteID; 
			}
		}

		[XmlElement("Date")]
		public IQBDateType Date
		{
			get {
				return _date; 
			}
		}

		[XmlElement("Note")]
		public IQBStringType Note
		{
			get {
				return _note; 
			}
		}


		/// <summary>
		/// Output order is NoteID, Date, Note; reordering these blocks changes the element order in
		/// the produced XML.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_noteID != null && _noteID.IsSet())
			{
				XmlElement NoteIDNode = parent.OwnerDocument.CreateElement("NoteID");
				string NoteID = (string)(_noteID.ToXmlString());
				if (NoteID != null)
					NoteIDNode.InnerText = NoteID;
				parent.AppendChild(NoteIDNode);
			}
			// The date wrapper decides its own text format through ToXmlString; this code only
			// copies that string into the element.
			if (_date != null && _date.IsSet())
			{
				XmlElement DateNode = parent.OwnerDocument.CreateElement("Date");
				string Date = (string)(_date.ToXmlString());
				if (Date != null)
					DateNode.InnerText = Date;
				parent.AppendChild(DateNode);
			}
			if (_note != null && _note.IsSet())
			{
				XmlElement NoteNode = parent.OwnerDocument.CreateElement("Note");
				string Note = (string)(_note.ToXmlString());
				if (Note != null)
					NoteNode.InnerText = Note;
				parent.AppendChild(NoteNode);
			}
 		}

		/// <summary>
		/// Reads NoteID, Date and Note from the first child of each name; a missing Date, for
		/// example, leaves the date field null and later skipped by ToXml.
		/// </summary>
		internal static AdditionalNotesRet FromXml(XmlNode node)
		{
			AdditionalNotesRet obj = new AdditionalNotesRet(false);
			XmlNode tempNode;
			tempNode = node["NoteID"];
			if (tempNode != null) {
				obj._noteID = new QBIntType(false);
				obj._noteID.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Date"];
			if (tempNode != null) {
				obj._date = new QBDateType(false);
				obj._date.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Note"];
			if (tempNode != null) {
				obj._note = new QBStringType(false);
				obj._note.SetAsString(tempNode.InnerText.ToString());
			}
			return obj;
		}



	}

	/// <summary>
	/// Holds AdditionalNotesRet items; Append gives each new item all three wrappers.
	/// </summary>
	public class AdditionalNotesRetList : QBBaseListType<IAdditionalNotesRet>, IAdditionalNotesRetList, IQBBaseListType<IAdditionalNotesRet>, IList<IAdditionalNotesRet>, ICollection<IAdditionalNotesRet>, IEnumerable<IAdditionalNotesRet>, IEnumerable, IQBBase 
	{
		private ObjectType _type = new ObjectType(typeof(AdditionalNotesRetList));

		internal AdditionalNotesRetList(bool init)
		{
		}



		public override IObjectType Type
		{
			get {
				return _type;
			}
		}

		/// <summary>
		/// Returns the added item so the caller fills it in place.
		/// </summary>
		public override IAdditionalNotesRet Append()
		{
			AdditionalNotesRet obj = new AdditionalNotesRet(true);
			Add(obj);
			return obj;
		}


	}

	/// <summary>
	/// Postal address with five free lines plus city, state, postal code, country and a note, all
	/// string wrappers.
	/// </summary>
	public class Address : IAddress, IQBBase 
	{
		private QBStringType _addr1;
		private QBStringType _addr2;
		private QBStringType _addr3;
		private QBStringType _addr4;
		private QBStringType _addr5;
		private QBStringType _city;
		private QBStringType _state;
		private QBStringType _postalCode;
		private QBStringType _country;
		private QBStringType _note;
		private ObjectType _type = new ObjectType(typeof(Address));

		/// <summary>
		/// Init true allocates all ten wrappers; init false leaves them null so a parsed address
		/// holds only the parts present in the source.
		/// </summary>
		internal Address(bool init)
		{
			if (init == false)
				return;
			_addr1 = new QBStringType(true);
			_addr2 = new QBStringType(true);
			_addr3 = new QBStringType(true);
			_addr4 = new QBStringType(true);
			_addr5 = new QBStringType(true);
			_city = new QBStringType(true);
			_state = new QBStringType(true);
			_postalCode = new QBStringType(true);
			_country = new QBStringType(true);
			_note = new QBStringType(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("Addr1")]
		public IQBStringType Addr1
		{
			get {
				return _addr1; 
			}
		}

		[XmlElement("Addr2")]
		public IQBStringType Addr2
		{
			get {
				return _addr2; 
			}
		}

		[XmlElement("Addr3")]
		public IQBStringType Addr3
		{
			get {
				return _addr3; 
			}
		}

		[XmlElement("Addr4")]
		public IQBStringType Addr4
		{
			get {
				return _addr4; 
			}
		}

		[XmlElement("Addr5")]
		public IQBStringType Addr5
		{
			get {
				return _addr5; 
			}
		}

		[XmlElement("City")]
		public IQBStringType City
		{
			get {
				return _city; 
			}
		}

		[XmlElement("State")]
		public IQBStringType State
		{
			get {
				return _state; 
			}
		}

		[XmlElement("PostalCode")]
		public IQBStringType PostalCode
		{
			get {
				return _postalCode; 
			}
		}

		[XmlElement("Country")]
		public IQBStringType Country
		{
			get {
				return _country; 
			}
		}

		[XmlElement("Note")]
		public IQBStringType Note
		{
			get {
				return _note; 
			}
		}


		/// <summary>
		/// Writes the parts in the order Addr1 to Addr5, City, State, PostalCode, Country, Note; a
		/// part that is null or unset is skipped without leaving a gap element, so an address with
		/// only Addr1 and City set gives exactly two children.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_addr1 != null && _addr1.IsSet())
			{
				XmlElement Addr1Node = parent.OwnerDocument.CreateElement("Addr1");
				string Addr1 = (string)(_addr1.ToXmlString());
				if (Addr1 != null)
					Addr1Node.InnerText = Addr1;
				parent.AppendChild(Addr1Node);
			}
			if (_addr2 != null && _addr2.IsSet())
			{
				XmlElement Addr2Node = parent.OwnerDocument.CreateElement("Addr2");
				string Addr2 = (string)(_addr2.ToXmlString());
				if (Addr2 != null)
					Addr2Node.InnerText = Addr2;
				parent.AppendChild(Addr2Node);
			}
			if (_addr3 != null && _addr3.IsSet())
			{
				XmlElement Addr3Node = parent.OwnerDocument.CreateElement("Addr3");
				string Addr3 = (string)(_addr3.ToXmlString());
				if (Addr3 != null)
					Addr3Node.InnerText = Addr3;
				parent.AppendChild(Addr3Node);
			}
			if (_addr4 != null && _addr4.IsSet())
			{
				XmlElement Addr4Node = parent.OwnerDocument.CreateElement("Addr4");
				string Addr4 = (string)(_addr4.ToXmlString());
				if (Addr4 != null)
					Addr4Node.InnerText = Addr4;
				parent.AppendChild(Addr4Node);
			}
			if (_addr5 != null && _addr5.IsSet())
			{
				XmlElement Addr5Node = parent.OwnerDocument.CreateElement("Addr5");
				string Addr5 = (string)(_addr5.ToXmlString());
				if (Addr5 != null)
					Addr5Node.InnerText = Addr5;
				parent.AppendChild(Addr5Node);
			}
			if (_city != null && _city.IsSet())
			{
				XmlElement CityNode = parent.OwnerDocument.CreateElement("City");
				string City = (string)(_city.ToXmlString());
				if (City != null)
					CityNode.InnerText = City;
				parent.AppendChild(CityNode);
			}
			if (_state != null && _state.IsSet())
			{
				XmlElement StateNode = parent.OwnerDocument.CreateElement("State");
				string State = (string)(_state.ToXmlString());
				if (State != null)
					StateNode.InnerText = State;
				parent.AppendChild(StateNode);
			}
			if (_postalCode != null && _postalCode.IsSet())
			{
				XmlElement PostalCodeNode = parent.OwnerDocument.CreateElement("PostalCode");
				string PostalCode = (string)(_postalCode.ToXmlString());
				if (PostalCode != null)
					PostalCodeNode.InnerText = PostalCode;
				parent.AppendChild(PostalCodeNode);
			}
			if (_country != null && _country.IsSet())
			{
				XmlElement CountryNode = parent.OwnerDocument.CreateElement("Country");
				string Country = (string)(_country.ToXmlString());
				if (Country != null)
					CountryNode.InnerText = Country;
				parent.AppendChild(CountryNode);
			}
			if (_note != null && _note.IsSet())
			{
				XmlElement NoteNode = parent.OwnerDocument.CreateElement("Note");
				string Note = (string)(_note.ToXmlString());
				if (Note != null)
					NoteNode.InnerText = Note;
				parent.AppendChild(NoteNode);
			}
 		}

		/// <summary>
		/// Each of the ten parts is looked up by element name on its own, so the order of elements
		/// in the source does not matter; the first element of each name wins.
		/// </summary>
		internal static Address FromXml(XmlNode node)
		{
			Address obj = new Address(false);
			XmlNode tempNode;
			tempNode = node["Addr1"];
			if (tempNode != null) {
				obj._addr1 = new QBStringType(false);
				obj._addr1.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr2"];
			if (tempNode != null) {
				obj._addr2 = new QBStringType(false);
				obj._addr2.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr3"];
			if (tempNode != null) {
				obj._addr3 = new QBStringType(false);
				obj._addr3.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr4"];
			if (tempNode != null) {
				obj._addr4 = new QBStringType(false);
				obj._addr4.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr5"];
			if (tempNode != null) {
				obj._addr5 = new QBStringType(false);
				obj._addr5.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["City"];
			if (tempNode != null) {
				obj._city = new QBStringType(false);
				obj._city.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["State"];
			if (tempNode != null) {
				obj._state = new QBStringType(false);
				obj._state.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["PostalCode"];
			if (tempNode != null) {
				obj._postalCode = new QBStringType(false);
				obj._postalCode.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Country"];
			if (tempNode != null) {
				obj._country = new QBStringType(false);
				obj._country.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Note"];
			if (tempNode != null) {
				obj._note = new QBStringType(false);
				obj._note.SetAsString(tempNode.InnerText.ToString());
			}
			return obj;
		}



	}

	/// <summary>
	/// Five address lines without city, state or other parts; the same per-field rules as Address
	/// apply.
	/// </summary>
	public class AddressBlock : IAddressBlock, IQBBase 
	{
		private QBStringType _addr1;
		private QBStringType _addr2;
		private QBStringType _addr3;
		private QBStringType _addr4;
		private QBStringType _addr5;
		private ObjectType _type = new ObjectType(typeof(AddressBlock));

		/// <summary>
		/// Init false leaves all five lines null for FromXml to fill only those present.
		/// </summary>
		internal AddressBlock(bool init)
		{
			if (init == false)
				return;
			_addr1 = new QBStringType(true);
			_addr2 = new QBStringType(true);
			_addr3 = new QBStringType(true);
			_addr4 = new QBStringType(true);
			_addr5 = new QBStringType(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("Addr1")]
		public IQBStringType Addr1
		{
			get {
				return _addr1; 
			}
		}

		[XmlElement("Addr2")]
		public IQBStringType Addr2
		{
			get {
				return _addr2; 
			}
		}

		[XmlElement("Addr3")]
		public IQBStringType Addr3
		{
			get {
				return _addr3; 
			}
		}

		[XmlElement("Addr4")]
		public IQBStringType Addr4
		{
			get {
				return _addr4; 
			}
		}

		[XmlElement("Addr5")]
		public IQBStringType Addr5
		{
			get {
				return _addr5; 
			}
		}


		/// <summary>
		/// Writes Addr1 to Addr5 in order, skipping any line that is null or unset.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_addr1 != null && _addr1.IsSet())
			{
				XmlElement Addr1Node = parent.OwnerDocument.CreateElement("Addr1");
				string Addr1 = (string)(_addr1.ToXmlString());
				if (Addr1 != null)
					Addr1Node.InnerText = Addr1;
				parent.AppendChild(Addr1Node);
			}
			if (_addr2 != null && _addr2.IsSet())
			{
				XmlElement Addr2Node = parent.OwnerDocument.CreateElement("Addr2");
				string Addr2 = (string)(_addr2.ToXmlString());
				if (Addr2 != null)
					Addr2Node.InnerText = Addr2;
				parent.AppendChild(Addr2Node);
			}
			if (_addr3 != null && _addr3.IsSet())
			{
				XmlElement Addr3Node = parent.OwnerDocument.CreateElement("Addr3");
				string Addr3 = (string)(_addr3.ToXmlString());
				if (Addr3 != null)
					Addr3Node.InnerText = Addr3;
				parent.AppendChild(Addr3Node);
			}
			if (_addr4 != null && _addr4.IsSet())
			{
				XmlElement Addr4Node = parent.OwnerDocument.CreateElement("Addr4");
				string Addr4 = (string)(_addr4.ToXmlString());
				if (Addr4 != null)
					Addr4Node.InnerText = Addr4;
				parent.AppendChild(Addr4Node);
			}
			if (_addr5 != null && _addr5.IsSet())
			{
				XmlElement Addr5Node = parent.OwnerDocument.CreateElement("Addr5");
				string Addr5 = (string)(_addr5.ToXmlString());
				if (Addr5 != null)
					Addr5Node.InnerText = Addr5;
				parent.AppendChild(Addr5Node);
			}
 		}

		/// <summary>
		/// Reads each of Addr1 to Addr5 from the first child with that name; absent lines stay
		/// null.
		/// </summary>
		internal static AddressBlock FromXml(XmlNode node)
		{
			AddressBlock obj = new AddressBlock(false);
			XmlNode tempNode;
			tempNode = node["Addr1"];
			if (tempNode != null) {
				obj._addr1 = new QBStringType(false);
				obj._addr1.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr2"];
			if (tempNode != null) {
				obj._addr2 = new QBStringType(false);
				obj._addr2.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr3"];
			if (tempNode != null) {
				obj._addr3 = new QBStringType(false);
				obj._addr3.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr4"];
			if (tempNode != null) {
				obj._addr4 = new QBStringType(false);
				obj._addr4.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["Addr5"];
			if (tempNode != null) {
				obj._addr5 = new QBStringType(false);
				obj._addr5.SetAsString(tempNode.InnerText.ToString());
			}
			return obj;
		}



	}

	/// <summary>
	/// Describes one transaction a payment is applied to: the target transaction ID, amounts,
	/// repeated line details and credits, and references for a discount account and class.
	/// </summary>
	public class AppliedToTxnAdd : IAppliedToTxnAdd, IQBBase 
	{
		private QBIDType _txnID;
		private QBAmountType _paymentAmount;
		/// <summary>
		/// Repeated children are held as lists; after FromXml these stay null when the source has
		/// none of the matching elements.
		/// </summary>
		private TxnLineDetailList _txnLineDetailList;
		private SetCreditList _setCreditList;
		private QBAmountType _discountAmount;
		/// <summary>
		/// Reference objects write their own inner content; ToXml drops a reference element that
		/// ends up with no children.
		/// </summary>
		private QBBaseRef _discountAccountRef;
		private QBBaseRef _discountClassRef;
		private ObjectType _type = new ObjectType(typeof(AppliedToTxnAdd));

		/// <summary>
		/// Init true allocates every wrapper, both lists and both references, so a new item can be
		/// filled through its properties without null checks.
		/// </summary>
		internal AppliedToTxnAdd(bool init)
		{
			if (init == false)
				return;
			_txnID = new QBIDType(true);
			_paymentAmount = new QBAmountType(true);
			_txnLineDetailList = new TxnLineDetailList(true);
			_setCreditList = new SetCreditList(true);
			_discountAmount = new QBAmountType(true);
			_discountAccountRef = new QBBaseRef(true);
			_discountClassRef = new QBBaseRef(true);
		}



		public IObjectType Type
		{
			get {
				return _type;
			}
		}
 

		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get {
				return _txnID; 
			}
		}

		[XmlElement("PaymentAmount")]
		public IQBAmountType PaymentAmount
		{
			get {
				return _paymentAmount; 
			}
		}

		[XmlElement("TxnLineDetail")]
		public ITxnLineDetailList TxnLineDetailList
		{
			get {
				return _txnLineDetailList; 
			}
		}

		[XmlElement("SetCredit")]
		public ISetCreditList SetCreditList
		{
			get {
				return _setCreditList; 
			}
		}

		[XmlElement("DiscountAmount")]
		public IQBAmountType DiscountAmount
		{
			get {
				return _discountAmount; 
			}
		}

		[XmlElement("DiscountAccountRef")]
		public IQBBaseRef DiscountAccountRef
		{
			get {
				return _discountAccountRef; 
			}
		}

		[XmlElement("DiscountClassRef")]
		public IQBBaseRef DiscountClassRef
		{
			get {
				return _discountClassRef; 
			}
		}


		/// <summary>
		/// Output order is TxnID, PaymentAmount, each TxnLineDetail, each SetCredit,
		/// DiscountAmount, DiscountAccountRef, DiscountClassRef. For example, an item with a macro
		/// on TxnID, a set payment amount, two line details and untouched references writes a TxnID
		/// element with a useMacro attribute, PaymentAmount, two TxnLineDetail elements and nothing
		/// for the references.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if (_txnID != null && _txnID.IsSet())
			{
				XmlElement TxnIDNode = parent.OwnerDocument.CreateElement("TxnID");
				string TxnID = (string)(_txnID.ToXmlString());
				if (TxnID != null)
					TxnIDNode.InnerText = TxnID;
				parent.AppendChild(TxnIDNode);
			}
			else
			{
				// Reached only when TxnID has no value set; a set value takes precedence over a
				// macro, so both are never written together.
				if (_txnID != null && _txnID.IsSetUseMacro() == true)
				{
					// The macro form is an empty TxnID element whose only content is the useMacro
					// attribute.
					XmlElement TxnIDMacroNode = parent.OwnerDocument.CreateElement("TxnID");
					parent.AppendChild(TxnIDMacroNode);
					XmlAttribute TxnIDMacroAttrib = parent.OwnerDocument.CreateAttribute("useMacro");
					TxnIDMacroNode.Attributes.Append(TxnIDMacroAttrib);

					// The attribute is already attached, so setting its value afterwards still
					// lands in the document.
					TxnIDMacroAttrib.Value = _txnID.GetValueUseMacro();
				}
			}
			if (_paymentAmount != null && _paymentAmount.IsSet())
			{
				XmlElement PaymentAmountNode = parent.OwnerDocument.CreateElement("PaymentAmount");
				string PaymentAmount = (string)(_paymentAmount.ToXmlString());
				if (PaymentAmount != null)
					PaymentAmountNode.InnerText = PaymentAmount;
				parent.AppendChild(PaymentAmountNode);
			}
			// Each list item becomes its own TxnLineDetail element appended before it is filled,
			// keeping items in list order.
			TxnLineDetailList TxnLineDetailLocal = _txnLineDetailList;
			if (TxnLineDetailLocal != null) {
				foreach (ITxnLineDetail TxnLineDetailLocalItem in TxnLineDetailLocal) {
					XmlElement TxnLineDetailLocalItemNode = parent.OwnerDocument.CreateElement("TxnLineDetail");
					parent.AppendChild(TxnLineDetailLocalItemNode);
					// Every item must be the concrete TxnLineDetail class, since only that class
					// has the internal ToXml used here; another ITxnLineDetail implementation
					// would fail this cast.
					TxnLineDetail TxnLineDetailLocal1 = (TxnLineDetail) TxnLineDetailLocalItem;
					((TxnLineDetail) TxnLineDetailLocal1).ToXml(TxnLineDetailLocalItemNode);
				}
			}
			// Same pattern as the line details: one SetCredit element per item, in list order, and
			// each item must be the concrete SetCredit class.
			SetCreditList SetCreditLocal = _setCreditList;
			if (SetCreditLocal != null) {
				foreach (ISetCredit SetCreditLocalItem in SetCreditLocal) {
					XmlElement SetCreditLocalItemNode = parent.OwnerDocument.CreateElement("SetCredit");
					parent.AppendChild(SetCreditLocalItemNode);
					SetCredit SetCreditLocal1 = (SetCredit) SetCreditLocalItem;
					((SetCredit) SetCreditLocal1).ToXml(SetCreditLocalItemNode);
				}
			}
			if (_discountAmount != null && _discountAmount.IsSet())
			{
				XmlElement DiscountAmountNode = parent.OwnerDocument.CreateElement("DiscountAmount");
				string DiscountAmount = (string)(_discountAmount.ToXmlString());
				if (DiscountAmount != null)
					DiscountAmountNode.InnerText = DiscountAmount;
				parent.AppendChild(DiscountAmountNode);
			}
			// The reference element is built detached and filled first, so the parent only gains
			// it when the reference wrote something.
			QBBaseRef DiscountAccountRefLocal = _discountAccountRef;
			if (DiscountAccountRefLocal != null) {
				XmlElement DiscountAccountRefLocalNode = parent.OwnerDocument.CreateElement("DiscountAccountRef");
				DiscountAccountRefLocal.ToXml(DiscountAccountRefLocalNode);
				// An empty reference, such as one allocated by init true and never filled,
				// produces no DiscountAccountRef element.
				if (DiscountAccountRefLocalNode.HasChildNodes)
					parent.AppendChild(DiscountAccountRefLocalNode);
			}
			QBBaseRef DiscountClassRefLocal = _discountClassRef;
			if (DiscountClassRefLocal != null) {
				XmlElement DiscountClassRefLocalNode = parent.OwnerDocument.CreateElement("DiscountClassRef");
				DiscountClassRefLocal.ToXml(DiscountClassRefLocalNode);
				if (DiscountClassRefLocalNode.HasChildNodes)
					parent.AppendChild(DiscountClassRefLocalNode);
			}
 		}

		/// <summary>
		/// Rebuilds the item from a node; scalar fields take the first child of their name, while
		/// the repeated TxnLineDetail and SetCredit children are all collected.
		/// </summary>
		internal static AppliedToTxnAdd FromXml(XmlNode node)
		{
			AppliedToTxnAdd obj = new AppliedToTxnAdd(false);
			XmlNode tempNode;
			tempNode = node["TxnID"];
			if (tempNode != null) {
				obj._txnID = new QBIDType(false);
				obj._txnID.SetAsString(tempNode.InnerText.ToString());
			}
			tempNode = node["PaymentAmount"];
			if (tempNode != null) {
				obj._paymentAmount = new QBAmountType(false);
				obj._paymentAmount.SetAsString(tempNode.InnerText.ToString());
			}
			// SelectNodes with a bare name matches every direct child TxnLineDetail element, in
			// document order.
			XmlNodeList TxnLineDetailList = node.SelectNodes("TxnLineDetail");
			// The list is created only when at least one element matched, so zero matches leave
			// the field null rather than an empty list.
			if ((TxnLineDetailList != null) && (TxnLineDetailList.Count > 0)) {
				obj._txnLineDetailList = new TxnLineDetailList(false);
				foreach (XmlNode TxnLineDetailItem in TxnLineDetailList) {
					// Each element is parsed by TxnLineDetail.FromXml and added in source order;
					// the list is filled with Add, not Append, so parsed items are used as they
					// are.
					obj._txnLineDetailList.Add( TxnLineDetail.FromXml(TxnLineDetailItem));
				}
			}
			// Same rule as the line details: the SetCredit list stays null unless at least one
			// SetCredit child exists.
			XmlNodeList SetCreditList = node.SelectNodes("SetCredit");
			if ((SetCreditList != null) && (SetCreditList.Count > 0)) {
				obj._setCreditList = new SetCreditList(false);
				foreach (XmlNode SetCreditItem in SetCreditList) {
					obj._setCreditList.Add( SetCredit.FromXml(SetCreditItem));
				}
			}
			tempNode = node["DiscountAmount"];
			if (tempNode != null) {
				obj._discountAmount = new QBAmountType(false);
				obj._discountAmount.SetAsString(tempNode.InnerText.ToString());
			}
			// References are parsed by QBBaseRef.FromXml from the whole element, unlike the scalar
			// fields, which only take the element text.
			tempNode = node["DiscountAccountRef"];
			if (tempNode != null) {
				obj._discountAccountRef = QBBaseRef.FromXml(tempNode);
			}
			tempNode = node["DiscountClassRef"];
			if (tempNode != null) {
				obj._discountClassRef = QBBaseRef.FromXml(tempNode);
			}
			return obj;
		}



	}

	/// <summary>
	/// Holds AppliedToTxnAdd items; Append is the way to get an item whose lists and references are
	/// already allocated.
	/// </summary>
	public class AppliedToTxnAddList : QBBaseListType<IAppliedToTxnAdd>, IAppliedToTxnAddList, IQBBaseListType<IAppliedToTxnAdd>, IList<IAppliedToTxnAdd>, ICollection<IAppliedToTxnAdd>, IEnumerable<IAppliedToTxnAdd>, IEnumerable, IQBBase 
	{
		private ObjectType _type = new ObjectType(typeof(AppliedToTxnAddList));

		internal AppliedToTxnAddList(bool init)
		{
		}



		public override IObjectType Type
		{
			get {
				return _type;
			}
		}

		/// <summary>
		/// Creates the item with init true, adds it and returns it, so the caller can fill its
		/// TxnID, amounts, lists and references in place.
		/// </summary>
		public override IAppliedToTxnAdd Append()
		{
			AppliedToTxnAdd obj = new AppliedToTxnAdd(true);
			Add(obj);
			return obj;
		}


	}
}
