/*
 * Holds three optional access settings, two flags and one user name, and converts them to and from
 * XML child elements. The constructor either creates all three as empty wrappers or leaves them
 * null. FromXml uses the null form and creates a wrapper only for each element found, and ToXml
 * writes only wrappers that exist and report IsSet.
 */
using global::System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  public class CurrentAppAccessRights:
    ICurrentAppAccessRights
  {

    /// <summary>
    /// With init false all three fields stay null, so an object read from XML returns null from any
    /// getter whose element was missing.
    /// </summary>
    internal CurrentAppAccessRights(bool init)
      : base()
    {

      if (!init)
        return;

      _isAutomaticLoginAllowed = new QBBoolType(true);
      _automaticLoginUserName = new QBStringType(true);
      _isPersonalDataAccessAllowed = new QBBoolType(true);

    }

    #region ICurrentAppAccessRights Members

    private QBBoolType _isAutomaticLoginAllowed;
    [XmlElement("IsAutomaticLoginAllowed")]
    public IQBBoolType IsAutomaticLoginAllowed
    {
      get { return _isAutomaticLoginAllowed; }
    }

    private QBStringType _automaticLoginUserName;
    [XmlElement("AutomaticLoginUserName")]
    public IQBStringType AutomaticLoginUserName
    {
      get { return _automaticLoginUserName; }
    }

    private QBBoolType _isPersonalDataAccessAllowed;
    [XmlElement("IsPersonalDataAccessAllowed")]
    public IQBBoolType IsPersonalDataAccessAllowed
    {
      get { return _isPersonalDataAccessAllowed; }
    }

    #endregion

    #region IQBBase Members

    /// <summary>
    /// Type descriptor for this class, returned unchanged by Type.
    /// </summary>
    private ObjectType _type = new ObjectType(typeof(CurrentAppAccessRights));
    public IObjectType Type
    {
      get { return _type; }
    }

    /// <summary>
    /// Writes IsAutomaticLoginAllowed, AutomaticLoginUserName and IsPersonalDataAccessAllowed in
    /// that order, skipping any that are null or unset; if all three are skipped, parent gains no
    /// children. A set value with a null string still gives an empty element. parent must sit
    /// inside a document, since elements come from its OwnerDocument.
    /// </summary>
    internal void ToXml(XmlNode parent)
    {
      if (this._isAutomaticLoginAllowed != null && this._isAutomaticLoginAllowed.IsSet())
      {
        XmlElement isAutomaticLoginAllowedNode = parent.OwnerDocument.CreateElement("IsAutomaticLoginAllowed");
        string isAutomaticLoginAllowedValue = this._isAutomaticLoginAllowed.ToXmlString();
        if (isAutomaticLoginAllowedValue != null)
          isAutomaticLoginAllowedNode.InnerText = isAutomaticLoginAllowedValue;
        parent.AppendChild(isAutomaticLoginAllowedNode);
      }
      if (this._automaticLoginUserName != null && this._automaticLoginUserName.IsSet())
      {
        XmlElement automaticLoginUserNameNode = parent.OwnerDocument.CreateElement("AutomaticLoginUserName");
        string automaticLoginUserNameValue = this._automaticLoginUserName.ToXmlString();
        if (automaticLoginUserNameValue != null)
          automaticLoginUserNameNode.InnerText = automaticLoginUserNameValue;
        parent.AppendChild(automaticLoginUserNameNode);
      }
      if (this._isPersonalDataAccessAllowed != null && this._isPersonalDataAccessAllowed.IsSet())
      {
        XmlElement isPersonalDataAccessAllowedNode = parent.OwnerDocument.CreateElement("IsPersonalDataAccessAllowed");
        string isPersonalDataAccessAllowedValue = this._isPersonalDataAccessAllowed.ToXmlString();
        if (isPersonalDataAccessAllowedValue != null)
          isPersonalDataAccessAllowedNode.InnerText = isPersonalDataAccessAllowedValue;
        parent.AppendChild(isPersonalDataAccessAllowedNode);
      }
    }

    /// <summary>
    /// Reads from this object's own element. Each lookup takes the first child of that name, so
    /// extra duplicates are ignored. For example, XML containing only AutomaticLoginUserName yields
    /// an object whose two flag getters return null, and whose ToXml writes back that single
    /// element.
    /// </summary>
    internal static CurrentAppAccessRights FromXml(XmlNode node)
    {
      CurrentAppAccessRights obj = new CurrentAppAccessRights(false);
      XmlElement isAutomaticLoginAllowedNode = node["IsAutomaticLoginAllowed"];
      XmlNode isAutomaticLoginAllowedAnyNode = isAutomaticLoginAllowedNode;
      if (isAutomaticLoginAllowedNode != null)
      {
        obj._isAutomaticLoginAllowed = new QBBoolType(false);
        obj._isAutomaticLoginAllowed.SetAsString(isAutomaticLoginAllowedAnyNode.InnerText);
      }
      XmlElement automaticLoginUserNameNode = node["AutomaticLoginUserName"];
      XmlNode automaticLoginUserNameAnyNode = automaticLoginUserNameNode;
      if (automaticLoginUserNameNode != null)
      {
        obj._automaticLoginUserName = new QBStringType(false);
        obj._automaticLoginUserName.SetAsString(automaticLoginUserNameAnyNode.InnerText);
      }
      XmlElement isPersonalDataAccessAllowedNode = node["IsPersonalDataAccessAllowed"];
      XmlNode isPersonalDataAccessAllowedAnyNode = isPersonalDataAccessAllowedNode;
      if (isPersonalDataAccessAllowedNode != null)
      {
        obj._isPersonalDataAccessAllowed = new QBBoolType(false);
        obj._isPersonalDataAccessAllowed.SetAsString(isPersonalDataAccessAllowedAnyNode.InnerText);
      }
      return obj;
    }

    #endregion
  }
}
