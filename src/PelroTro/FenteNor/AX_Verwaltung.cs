/*
 * Models an administration record of object kind 21004 with an appointment decision, begin and end
 * dates, notary office, land record file, optional quality information and two relations. Every
 * constructor creates the two relation holders before any XML is read, so AnalyseXML can pass
 * relation elements to them and Write_XML can emit them unconditionally. Scalar attributes stay
 * null until their element is read and are skipped on output while null. Write_XML writes the base
 * content first, then the set attributes, then both relations.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;
using System.Xml.XPath;

namespace PelroTro.FenteNor
{
	public sealed class AX_Verwaltung : AA_Objekt
	{
		#region Element Properties

		public IFM_NAS_StringAttribut bestellungsbeschluss { get; set; }

		public IFM_NAS_DatumAttribut beginnDerBestellung { get; set; }

		public IFM_NAS_DatumAttribut endeDerBestellung { get; set; }

		public IFM_NAS_StringAttribut notariat { get; set; }

		public IFM_NAS_StringAttribut grundakt { get; set; }

		/* optional */
		public AX_DQOhneDatenerhebung qualitaetsangaben { get; set; }

		/* Ende optional */

		/* Relation */
		public IFM_NAS_Relation haengtAn { get; set; }

		/* Relation */
		public IFM_NAS_Relation beziehtSichAuf { get; set; }


		#endregion

		#region Construction

		public AX_Verwaltung()
				: this(true)
		{
		}

		public AX_Verwaltung(Boolean leer)
				: base(leer)
		{
			// Runs on every path, including the XmlReader constructor through this(false), so both
			// relation holders exist before ReadXmlNodes reads any element.
			Initialize();
		}

		public AX_Verwaltung(XmlReader  xmlR)
				: this(false)
		{
			this.ReadXmlNodes("AX_Verwaltung", xmlR);

		}

		void Initialize()
		{
			haengtAn = GetFM_NAS_Relation("haengtAn");
			beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
		}

		#endregion //Construction


		#region XML Analysing

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName )
			{
				// Each attribute element replaces its field, so for a repeated element the last
				// one wins, while every occurrence is added to _AlleAttribute.
				case "bestellungsbeschluss":
					bestellungsbeschluss = GetFM_NAS_StringAttribut(xmlR, "BGB");
					_AlleAttribute.Add(bestellungsbeschluss);
					break;
				case "beginnDerBestellung":
					beginnDerBestellung = GetFM_NAS_DatumAttribut(xmlR, "BDB");
					_AlleAttribute.Add(beginnDerBestellung);
					break;
				case "endeDerBestellung":
					endeDerBestellung = GetFM_NAS_DatumAttribut(xmlR, "EDB");
					_AlleAttribute.Add(endeDerBestellung);
					break;
				case "notariat":
					notariat = GetFM_NAS_StringAttribut(xmlR, "NOT");
					_AlleAttribute.Add(notariat);
					break;
				case "grundakt":
					grundakt = GetFM_NAS_StringAttribut(xmlR, "GRA");
					_AlleAttribute.Add(grundakt);
					break;
				// Here the quality information is added to _AlleAttribute, unlike in AX_Person
				// where it is only kept in its field.
				case "qualitaetsangaben":
					qualitaetsangaben = GetAX_DQOhneDatenerhebung(xmlR, "QAG");
					_AlleAttribute.Add(qualitaetsangaben);
					break;
				// Relation elements are handed to the holders from Initialize instead of replacing
				// them.
				case "haengtAn":
					haengtAn.Read_NAS_Relations(xmlR);
					break;
				case "beziehtSichAuf":
					beziehtSichAuf.Read_NAS_Relations(xmlR);
					break;
				// Elements not listed, such as common object elements, are handled by the base
				// class.
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion
		public override string Objektart
		{
			get { return "21004"; }
		}
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			// The tag is written without the tabs prefix, and children receive tabs unchanged
			// rather than one level deeper.
			xml_out.AppendLine("<adv:AX_Verwaltung gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);

			if (bestellungsbeschluss != null)
				bestellungsbeschluss.Write_XML(xml_out, tabs:tabs);

			if (beginnDerBestellung != null)
				beginnDerBestellung.Write_XML(xml_out, tabs:tabs);

			if (endeDerBestellung != null)
				endeDerBestellung.Write_XML(xml_out, tabs:tabs);

			if (notariat != null)
				notariat.Write_XML(xml_out, tabs:tabs);

			if (grundakt != null)
				grundakt.Write_XML(xml_out, tabs:tabs);

			if (qualitaetsangaben != null)
				qualitaetsangaben.Write_XML(xml_out, tabs:tabs);

			// Both relations are written even when no relation element was read, because
			// Initialize always creates them.
			haengtAn.Write_XML(xml_out, tabs:tabs);

			beziehtSichAuf.Write_XML(xml_out, tabs:tabs);

			xml_out.AppendLine("</adv:AX_Verwaltung>");
		}

	}
}
