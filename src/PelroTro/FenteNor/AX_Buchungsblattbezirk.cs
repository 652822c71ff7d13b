/*
 * Holds one catalogue entry of object kind 73010 with its key and the key of the office it belongs
 * to, read from exchange XML and written back as an adv element. Every entry built from XML is
 * registered in one static catalogue shared by the whole type, and getBuchungsblattbezirByKey
 * looks entries up there. AnalyseXML handles the schluessel and gehoertZu elements itself and
 * hands every other element to the base class.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;
using System.Xml.XPath;

namespace PelroTro.FenteNor
{
	public sealed class AX_Buchungsblattbezirk : AX_Katalogeintrag
	{
		#region Element Properties

		public AX_Buchungsblattbezirk_Schluessel schluessel { get; set; }

		public AX_Dienststelle_Schluessel gehoertZu { get; set; }

		#endregion 

		public static IKatalogEinträge KatalogEintrag { get; set; }

		/// <summary>
		/// Runs once for the type before first use, so the shared catalogue exists before any
		/// constructor stores into it or any lookup reads from it.
		/// </summary>
		static AX_Buchungsblattbezirk()
		{
			KatalogEintrag = GetKatalogEinträge();
		}

		/// <summary>
		/// Returns null instead of throwing when no entry is registered under the key, so callers
		/// must check the result.
		/// </summary>
		public static AX_Buchungsblattbezirk getBuchungsblattbezirByKey(String gemar)
		{
			AX_Buchungsblattbezirk b = null;
			if (KatalogEintrag.ContainsKey(gemar))
				b = (AX_Buchungsblattbezirk)KatalogEintrag[gemar];

			return b;
		}

		#region Construction

		public AX_Buchungsblattbezirk()
				: this(true)
		{
		}

		public AX_Buchungsblattbezirk(Boolean leer)
				: base(leer)
		{
		}

		public AX_Buchungsblattbezirk(XmlReader xmlR)
				: this(false)
		{
			this.ReadXmlNodes("AX_Buchungsblattbezirk", xmlR);
			// Registration comes after ReadXmlNodes because the key text in schluesselGesamt only
			// exists once the nodes have been read.
			KatalogEintrag[schluesselGesamt.Text] = this;
		}

		#endregion //Construction

		#region XML Analysing

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "schluessel":
					schluessel = new AX_Buchungsblattbezirk_Schluessel(xmlR, "SSL");
					_AlleAttribute.Add(schluessel);
					break;
				case "gehoertZu":
					// A second gehoertZu element does not replace the first; it is reported
					// through ReportUnbehandelteNAS_Tags and the first value is kept.
					if (gehoertZu == null)
						gehoertZu = new AX_Dienststelle_Schluessel(xmlR, "ZST");
					else
						NAS_Utility.ReportUnbehandelteNAS_Tags("PELROTRO.FENTENOR.AX_BUCHUNGSBLATTBEZIRK.ANALYSEXML gehoertZu ist bereits vorhanden. Mehrfachvorkommen ermöglichen.");
					_AlleAttribute.Add(gehoertZu);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#endregion

		public override string Objektart
		{
			get { return "73010"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override void Write_XML(StringBuilder xml_out, String tabs)
		{
			// The opening tag is written without the tabs prefix, while base and child elements
			// receive tabs unchanged.
			xml_out.AppendLine("<adv:AX_Buchungsblattbezirk gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);

			if (schluessel != null)
				schluessel.Write_XML(xml_out, tabs:tabs);

			if (gehoertZu != null)
				gehoertZu.Write_XML(xml_out, tabs:tabs);

			xml_out.AppendLine("</adv:AX_Buchungsblattbezirk>");
		}
	}
}
