/*
 * Models the follow-up processing parameters and the two code lists they use. AX_FOLGEVA holds an
 * optional scale and format text, plus an output-medium code and a data-format code. Initialize
 * always creates the two code objects, so reading and writing can use them without null checks;
 * the scale and format text exist only after they are read or assigned. AnalyseXML routes each
 * element by its local name. It replaces the optional attributes but only changes the key of the
 * code objects.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Parameter im Rahmen der Folgeverarbeitung
	/// </summary>
	public sealed class AX_FOLGEVA : FM_NAS_AttributBase
	{
		#region Konstruktor
		public AX_FOLGEVA() : base()
		{
			this.xmlBezeichnung = "folgeverarbeitung";
			this.Initialize();
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the element name and both code objects
		/// are set before the short name is stored.
		/// </summary>
		public AX_FOLGEVA(string kurzbezeichnung) : this()
		{
			this.KurzBezeichnung = kurzbezeichnung;
		}

		private void Initialize()
		{
			this.ausgabemedium = new AX_Ausgabemedium_Benutzer();
			this.datenformat = new AX_Datenformat_Benutzer();
		}

		#region XMLReader

		/// <summary>
		/// Konstruktor zum Einlesen der Folgeverarbeitungs-Daten aus einer GML-Datei.
		/// </summary>
		/// <param name="xmlR">
		/// Instanz der gml-Datei.
		/// </param>
		public AX_FOLGEVA(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
			// Must run before ReadXmlNodes, because AnalyseXML writes into ausgabemedium.Schlüssel
			// and datenformat.Schlüssel, which would be null without it.
			this.Initialize();
			this.ReadXmlNodes("AX_FOLGEVA", xmlR);
		}

		/// <summary>
		/// Wertet Daten des AX_FOLGEVA - XmlReaders aus
		/// </summary>
		/// <param name="xmlR">XmlReader-Instanz</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			// Writes each visited element name to the console, including elements that are handed
			// on to the base class.
			Console.WriteLine("AX_FOLGEVA: " + xmlR.LocalName);
			switch (xmlR.LocalName)
			{
				// Builds a new attribute from the reader each time, so a repeated element replaces
				// the earlier value.
				case "ausgabemasstab":
					this.ausgabemasstab = new FM_NAS_RealAttribut(xmlR, "MST");
					break;
				case "formatangabe":
					this.formatangabe = new FM_NAS_StringAttribut(xmlR, "FAG");
					break;
				// Keeps the object created by Initialize and replaces only its key with the
				// element text.
				case "ausgabemedium":
					this.ausgabemedium.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "datenformat":
					this.datenformat.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#endregion
		#endregion

		/// <summary>
		/// With indent t, the wrapper opens at t, AX_FOLGEVA at t plus one tab and each child at t
		/// plus two tabs. The scale and format text are skipped while null.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + this._openBraket + this.xmlBezeichnung + this._closeBraket);
			xml_out.AppendLine(tabs + "\t<AX_FOLGEVA>");
			if (this.ausgabemasstab != null)
				this.ausgabemasstab.Write_XML(xml_out, tabs + "\t\t");

			if (this.formatangabe != null)
				this.formatangabe.Write_XML(xml_out, tabs + "\t\t");

			this.ausgabemedium.Write_XML(xml_out, tabs + "\t\t");
			this.datenformat.Write_XML(xml_out, tabs + "\t\t");

			xml_out.AppendLine(tabs + "\t</AX_FOLGEVA>");
			xml_out.AppendLine(tabs + this._openBraketEnd + this.xmlBezeichnung + this._closeBraket);
		}


		#region Eigenschaften

		/// <summary>
		/// Ausgabemasstab
		/// </summary>
		public IFM_NAS_RealAttribut ausgabemasstab { get; set; }

		/// <summary>
		/// Formatangabe
		/// </summary>
		public IFM_NAS_StringAttribut formatangabe { get; set; }

		/// <summary>
		/// Ausgabemedium
		/// </summary>
		public AX_Ausgabemedium_Benutzer ausgabemedium { get; set; }

		/// <summary>
		/// Datenformat
		/// </summary>
		public AX_Datenformat_Benutzer datenformat { get; set; }

		#endregion
	}
	#region AX_Ausgabemedium_Benutzer
	public sealed class AX_Ausgabemedium_Benutzer : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Ausgabemedium_Benutzer()
		{
			// Adds four output-medium codes, each with a label and a description; the DVD entry
			// has an empty description.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(4);
			Liste.Add("1000", "Analog", "'Analog' ist eine Abgabe der Daten in ausgedruckter Form.");
			Liste.Add("2000", "CD-R", "'CD-R' ist eine CD, die nur einmal bespielbar ist. (Compact Disc Recordable)");
			Liste.Add("3000", "DVD", "");
			Liste.Add("4000", "E-Mail ", "'E-Mail' ist die Abgabe der Daten in einer briefähnlichen Nachricht auf elektronischem Weg in Computernetzwerken.");
		}

		public AX_Ausgabemedium_Benutzer()
			: this("    ")
		{
		}

		private AX_Ausgabemedium_Benutzer(string schlüssel)
			: base(schlüssel, "ausgabemedium", "AMD")
		{
			InterneListe = Liste;
		}
	}
	#endregion

	#region AX_Datenformat_Benutzer
	public sealed class AX_Datenformat_Benutzer : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Datenformat_Benutzer()
		{
			// Adds six data-format codes from 1000 to 6000, each with a label and a description.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
			Liste.Add("1000", "NAS", "'NAS' (Normbasierte Austauschschnittstelle) ist eine Datenschnittstelle zum Austausch von Geoinformationen, die im Rahmen der Modellierung des AAA-Modells definiert wurde.");
			Liste.Add("2000", "DXF", "'DXF' (Drawing Interchange Format) ist ein spezifiziertes Dateiformat zum CAD-Datenaustausch. Es enthält neben Geometrien und Fachinformationen auch Angaben für eine einfache graphische Darstellung.");
			Liste.Add("3000", "TIFF", "'TIFF' (Tagged Image File Format) ist ein Dateiformat zur verlustfreien Speicherung von Bilddaten.");
			Liste.Add("4000", "GeoTIFF", "'GeoTIFF' ist ein Dateiformat zur verlustfreien Speicherung von Bilddaten mit eingebetteten Informationen zur Georeferenzierung.");
			Liste.Add("5000", "PDF", "Das Portable Document Format (PDF) ist ein plattformunabhängiges Dateiformat für Dokumente, das vom Unternehmen Adobe Systems entwickelt wurde.");
			Liste.Add("6000", "Shape", "Shape ist ein von der Firma ESRI entwickeltes Format für Geodaten.");
		}

		public AX_Datenformat_Benutzer()
			: this("    ")
		{
		}

		private AX_Datenformat_Benutzer(string schlüssel)
			: base(schlüssel, "datenformat", "AMD")
		{
			InterneListe = Liste;
		}
	}
	#endregion

}
