/*
 * Models a representation record of object kind 21005 with begin and end dates, its kind, free
 * details and three relations to other objects. Every constructor creates the relation holders
 * before any XML is read, so AnalyseXML can hand relation elements to them and Write_XML can write
 * them without null checks. Scalar attributes stay null until their element is read and are
 * skipped on output when still null. Write_XML emits the base content first, then the set
 * attributes, then all three relations in a fixed order.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;
using System.Xml.XPath;

namespace PelroTro.FenteNor
{
	public sealed class AX_Vertretung : AA_Objekt
	{
		#region Element Properties
		 
		public IFM_NAS_DatumAttribut beginnDerVertretung { get; set; }

		public IFM_NAS_StringAttribut artDerVertretung { get; set; }

		public IFM_NAS_DatumAttribut endeDerVertretung { get; set; }

		public IFM_NAS_StringAttribut angabenZurVertretung { get; set; }

		/* Relation */
		public IFM_NAS_Relation vertritt { get; set; }

		/* Relation */
		public IFM_NAS_Relation haengtAn { get; set; }

		/* Relation */
		public IFM_NAS_Relation beziehtSichAuf { get; set; }


		#endregion 

		#region Construction

		public AX_Vertretung()
				: this(true)
		{
		}

		public AX_Vertretung(Boolean leer)
				: base(leer)
		{
			// Runs on every path, including the XmlReader constructor through this(false), so the
			// relation holders exist before ReadXmlNodes.
			Initialize();
		}

		public AX_Vertretung(XmlReader xmlR)
				: this(false)
		{
			this.ReadXmlNodes("AX_Vertretung", xmlR);

		}

		void Initialize()
		{
			vertritt = GetFM_NAS_Relation("vertritt");
			haengtAn = GetFM_NAS_Relation("haengtAn");
			beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
		}

		#endregion //Construction


		#region XML Analysing

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				// Each attribute element replaces the field, so if one repeats the last value is
				// kept, yet every occurrence is added to _AlleAttribute.
				case "beginnDerVertretung":
					beginnDerVertretung = GetFM_NAS_DatumAttribut(xmlR, "BDV");
					_AlleAttribute.Add(beginnDerVertretung);
					break;
				case "artDerVertretung":
					artDerVertretung = GetFM_NAS_StringAttribut(xmlR, "ADV");
					_AlleAttribute.Add(artDerVertretung);
					break;
				case "endeDerVertretung":
					endeDerVertretung = GetFM_NAS_DatumAttribut(xmlR, "EDV");
					_AlleAttribute.Add(endeDerVertretung);
					break;
				case "angabenZurVertretung":
					angabenZurVertretung = GetFM_NAS_StringAttribut(xmlR, "AZV");
					_AlleAttribute.Add(angabenZurVertretung);
					break;
				// Relation elements go to the holders created in Initialize instead of replacing
				// them.
				case "vertritt":
					vertritt.Read_NAS_Relations(xmlR);
					break;
				case "haengtAn":
					haengtAn.Read_NAS_Relations(xmlR);
					break;
				case "beziehtSichAuf":
					beziehtSichAuf.Read_NAS_Relations(xmlR);
					break;
				// Elements not listed, such as common object elements, are passed to the base
				// class.
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#endregion

		public override string Objektart
		{
			get { return "21005"; }
		}
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			// Unlike AX_Person, the tag is written without tabs and children receive the same tabs
			// rather than one more level.
			xml_out.AppendLine("<adv:AX_Vertretung gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);

			if (beginnDerVertretung != null)
				beginnDerVertretung.Write_XML(xml_out, tabs:tabs);

			if (artDerVertretung != null)
				artDerVertretung.Write_XML(xml_out, tabs:tabs);

			if (endeDerVertretung != null)
				endeDerVertretung.Write_XML(xml_out, tabs:tabs);

			if (angabenZurVertretung != null)
				angabenZurVertretung.Write_XML(xml_out, tabs:tabs);

			// The relations are written even when no relation element was read, since Initialize
			// always creates them.
			vertritt.Write_XML(xml_out, tabs:tabs);

			haengtAn.Write_XML(xml_out, tabs:tabs);

			beziehtSichAuf.Write_XML(xml_out, tabs:tabs);

			xml_out.AppendLine("</adv:AX_Vertretung>");
		}

	}
}
