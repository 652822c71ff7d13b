/*
 * Models the reservation object, type 16001, together with its area identifier and the code list
 * for reservation kinds. AX_Reservierung reads its children in AnalyseXML, creating each attribute
 * from its element and recording it in _AlleAttribute. It hands the gebietskennung element to
 * AX_Reservierungsauftrag_Gebietskennung, which reads the district, flur and register-district
 * keys. Write_XML on both classes writes the read values back in a fixed order and skips absent
 * optional ones. AX_Art_Reservierung holds a static code list shared by all instances.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor {
	// Reservierung, Objektart 16001

	/// <summary>
	/// Fachdaten: Gebietskennung
	/// </summary>
	public sealed class AX_Reservierungsauftrag_Gebietskennung : FM_NAS_AttributBase
	{
		//vom Typ AX_Gemarkung_Schluessel
		//Inhalt	Schlüssel der zuständigen Gemarkung.
		public AX_Gemarkung_Schluessel gemarkung { get; set;}
		//vom Typ AX_GemarkungsteilFlur_Schluessel [0..1]
		//Inhalt	Schlüssel des Gemarkungsteils / der Flur.
		public AX_GemarkungsteilFlur_Schluessel flur { get; set;}
		//vom Typ AX_Buchungsblattbezirk_Schluessel [0..1]
		//Inhalt	Schlüssel für Buchungsblattbezirk

		public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk { get; set;}

		/// <summary>
		/// AX_Reservierungsauftrag_Gebietskennung
		/// </summary>
		private AX_Reservierungsauftrag_Gebietskennung()
		{
		}
		/// <summary>
		/// The base constructor receives the reader and short name first; only then are the child
		/// elements read under this type's element name.
		/// </summary>
		public AX_Reservierungsauftrag_Gebietskennung(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_Reservierungsauftrag_Gebietskennung", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "gemarkung":
					gemarkung = new AX_Gemarkung_Schluessel(xmlR, "GMK");
					break;
				case "flur":
					// flur wraps a nested AX_GemarkungsteilFlur_Schluessel element. The reader
					// first steps from the flur tag into it, and the key is built from there. The
					// reader is then moved to that element's end before the closing flur tag is
					// consumed. Dropping a step would leave the reader on a different node when
					// the next element is handled.
					xmlR.Read();
					flur = new AX_GemarkungsteilFlur_Schluessel(xmlR);
					SkipToEndElement(xmlR, "AX_GemarkungsteilFlur_Schluessel");
					xmlR.Read();//flur schließen
					break;
				case "buchungsblattbezirk":
					buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Output has two levels: the property element named by xmlBezeichnung, then the type
			// element, with children two tabs deeper. Absent children are left out.
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Reservierungsauftrag_Gebietskennung>");
			if (gemarkung is object) gemarkung.Write_XML(xml_out, tabs + "\t\t");
			if (flur is object)
			{
				// The flur key is written between its own flur tags, at the same indentation as
				// those tags, mirroring the nesting that AnalyseXML reads.
				xml_out.AppendLine(tabs + "\t\t<flur>");
				flur.Write_XML(xml_out, tabs + "\t\t");
				xml_out.AppendLine(tabs + "\t\t</flur>");
			}
			if (buchungsblattbezirk is object) buchungsblattbezirk.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</AX_Reservierungsauftrag_Gebietskennung>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
	/// <summary>
	/// Objektart Reservierung
	/// </summary>
	public sealed class AX_Reservierung : AA_Objekt
	{
		public AX_Art_Reservierung art { get; set; }
		public IFM_NAS_StringAttribut nummer { get; set; }
		public AX_Dienststelle_Schluessel vermessungsstelle { get; set; }
		public IFM_NAS_DatumAttribut ablaufDerReservierung { get; set;}
		public IFM_NAS_StringAttribut antragsnummer { get; set;}
		public IFM_NAS_StringAttribut auftragsnummer { get; set;}
		public IFM_NAS_StringAttribut nummerierungsbezirk { get; set;}
		public AX_Reservierungsauftrag_Gebietskennung gebietskennung { get; set;}

		public AX_Reservierung() : this(true) { }
		public AX_Reservierung(bool leer) : base(leer) { Initialize(); }
		private void Initialize()
		{
			// art is created and listed in _AlleAttribute at construction, so it exists even when
			// no art element is read, and AnalyseXML only sets its key.
			art = new AX_Art_Reservierung();
			_AlleAttribute.Add(art);
		}
		public AX_Reservierung(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes( "AX_Reservierung", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					// It is not added to _AlleAttribute here because Initialize already did that.
					art.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "nummer":
					nummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ONR");
					_AlleAttribute.Add(nummer);
					break;
				case "vermessungsstelle":
					vermessungsstelle = new AX_Dienststelle_Schluessel(xmlR, "VST");
					_AlleAttribute.Add(vermessungsstelle);
					break;
				case "ablaufDerReservierung":
					ablaufDerReservierung = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "ADR");
					_AlleAttribute.Add(ablaufDerReservierung);
					break;
				case "antragsnummer":
					antragsnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ANR");
					_AlleAttribute.Add(antragsnummer);
					break;
				case "auftragsnummer":
					auftragsnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "AUR");
					_AlleAttribute.Add(auftragsnummer);
					break;
				case "nummerierungsbezirk":
					nummerierungsbezirk = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NBZ");
					_AlleAttribute.Add(nummerierungsbezirk);
					break;
				case "gebietskennung":
					// The reader is handed to the nested type, whose constructor reads the whole
					// gebietskennung subtree.
					gebietskennung = new AX_Reservierungsauftrag_Gebietskennung(xmlR, "GBK");
					_AlleAttribute.Add(gebietskennung);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "16001"; } }		
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The id becomes the gml:id attribute. Base fields come first, then art, which is
			// always present, then each optional attribute only when it was read.
			xml_out.AppendLine("<AX_Reservierung gml:id=\"" + id + "\">");

			base.Write_XML(xml_out, tabs + "\t");

			art.Write_XML(xml_out, tabs + "\t");
			if (nummer is object) nummer.Write_XML(xml_out, tabs + "\t");
			if (vermessungsstelle is object) vermessungsstelle.Write_XML(xml_out, tabs + "\t");
			if (ablaufDerReservierung is object) ablaufDerReservierung.Write_XML(xml_out, tabs + "\t");
			if (antragsnummer is object) antragsnummer.Write_XML(xml_out, tabs + "\t");
			if (auftragsnummer is object) auftragsnummer.Write_XML(xml_out, tabs + "\t");
			if (nummerierungsbezirk is object) nummerierungsbezirk.Write_XML(xml_out, tabs + "\t");
			if (gebietskennung is object) gebietskennung.Write_XML(xml_out, tabs + "\t");

			xml_out.AppendLine("</AX_Reservierung>");
		}
	}
	/// <summary>
	/// Schlüssel für Art
	/// </summary>
	public sealed class AX_Art_Reservierung : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// The static constructor fills this once, and each instance receives the same list object
		/// in its constructor.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static AX_Art_Reservierung()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Punktkennung");
			Liste.Add("1300", "Punktkennung - Grenzpunkt");
			Liste.Add("1400", "Punktkennung - Besonderer Gebäudepunkt");
			Liste.Add("1500", "Punktkennung - Besonderer topographischer Punkt");
			Liste.Add("1600", "Punktkennung - Besonderer Bauwerkspunkt");
			Liste.Add("1700", "Punktkennung - Aufnahmepunkt");
			Liste.Add("1800", "Punktkennung - Sicherungspunkt");
			Liste.Add("1900", "Punktkennung - Sonstiger Vermessungspunkt");
			Liste.Add("2000", "Punktkennung - Lagefestpunkt");
			Liste.Add("2100", "Punktkennung - Höhenfestpunkt");
			Liste.Add("2200", "Punktkennung - Schwerefestpunkt");
			Liste.Add("2300", "Punktkennung - Referenzstationspunkt");
			// This entry carries a third string in addition to the code and label.
			Liste.Add("3000", "Flurstückskennzeichen", "Eine Reservierung von Folgenummern zu einer Nummer darf sich nur auf aktuelle Flustücke 11001 beziehen und nicht auf dauerhaft reservierte ausfallende Nummern, die keine aktuellen Flustücke haben.");
			Liste.Add("4000", "FN-Nummer");
			Liste.Add("5000", "Abmarkungsprotokollnummer");
			Liste.Add("6000", "Buchungsblattkennzeichen");
			Liste.Add("6100", "Katasterblatt");
			Liste.Add("6200", "Pseudoblatt");
			Liste.Add("6300", "Erwerberblatt");
			Liste.Add("6400", "Fiktives Blatt");
		}

		/// <summary>
		/// Starts with a key of four blanks until AnalyseXML sets Schlüssel.
		/// </summary>
		public AX_Art_Reservierung() : this("    ") { }

		private AX_Art_Reservierung(string schlüssel) : base(schlüssel, "art", "ART")
		{
			// Like AX_Art_Punktkennung, this class assigns the list to InterneListe, so lookups
			// for reservation kinds use these codes.
			this.InterneListe = Liste;
		}
	}
}
