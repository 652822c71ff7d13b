/*
 * Holds a two-part key for a Buchungsblattbezirk, read from XML or set by Initialize, and writes
 * it back as nested XML. The full key is land followed directly by bezirk. Looking that key up
 * through AX_Buchungsblattbezirk.getBuchungsblattbezirByKey also stores the found district's
 * bezeichnung text in _Name, and the name properties return that stored text.
 */
using System;

using System.Text;
using System.Xml;


namespace PelroTro.FenteNor
{

  public sealed class AX_Buchungsblattbezirk_Schluessel : VelbeTra._AX_Schluessel
  {

    public AX_Buchungsblattbezirk_Schluessel(String xmlBezeichnung, String kurzbezeichnung)
      : base(xmlBezeichnung, kurzbezeichnung) { }
    public AX_Buchungsblattbezirk_Schluessel(XmlReader xmlR, String kurzbezeichnung)
      : base(xmlR, kurzbezeichnung)
    {
      ReadXmlNodes("AX_Buchungsblattbezirk_Schluessel", xmlR);
    }


    public String land { get; set; }
    public String bezirk { get; set; }


    public override void AnalyseXML(XmlReader xmlR)
    {
      // Only land and bezirk are handled here; every other element name goes to the base class's
      // AnalyseXML.
      switch (xmlR.LocalName)
      {
        case "land":
          land = xmlR.ReadElementContentAsString();
          break;
        case "bezirk":
          bezirk = xmlR.ReadElementContentAsString();
          break;
        default:
          base.AnalyseXML(xmlR);
          break;
      }
    }


    public void Initialize()
    {
      // These defaults give the all-zero key "000000", with two characters for land and four for
      // bezirk.
      land = "00";
      bezirk = "0000";
    }


    public String Name
    {
      get { return BuchungsBlattBezirkName; }
    }
    public String BuchungsBlattBezirkName
    {
      // The lookup runs before _Name is read, so a found district refreshes _Name first. With no
      // match, "n.v." is returned instead of whatever _Name held before.
      get { return (BuchungsBlattBezirk != null) ? _Name : "n.v."; }
    }
    public AX_Buchungsblattbezirk BuchungsBlattBezirk
    {
      get
      {
        AX_Buchungsblattbezirk AX_BBB = null;

        AX_BBB = AX_Buchungsblattbezirk.getBuchungsblattbezirByKey(GesamtSchlüssel);
        if (AX_BBB != null)
          _Name = AX_BBB.bezeichnung.Text;

        return AX_BBB;
      }
    }


    public String GesamtSchlüssel
    {
      // The two parts are joined with no separator: land "05" and bezirk "1234" give "051234". A
      // null part adds nothing to the string.
      get { return land + bezirk; }
    }


    public override void Write_XML(StringBuilder xml_out, String tabs)
    {
      xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
      xml_out.AppendLine(tabs + "\t<AX_Buchungsblattbezirk_Schluessel>");
      xml_out.AppendLine(tabs + "\t\t<land>" + land + "</land>");
      xml_out.AppendLine(tabs + "\t\t<bezirk>" + bezirk + "</bezirk>");
      xml_out.AppendLine(tabs + "\t</AX_Buchungsblattbezirk_Schluessel>");
      xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
    }

  }
}
