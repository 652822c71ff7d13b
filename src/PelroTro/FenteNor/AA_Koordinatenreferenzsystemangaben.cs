using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Coordinate reference details, written as a list element wrapping one
	/// AA_Koordinatenreferenzsystemangaben object with crs, decimal count and standard flag.
	/// </summary>
	public sealed class AA_Koordinatenreferenzsystemangaben : FM_NAS_AttributBase, IAA_Koordinatenreferenzsystemangaben
	{
		private int _anzahlDerNachkommastellen;
		private static String ObjektArt;

		static AA_Koordinatenreferenzsystemangaben()
		{
			ObjektArt = "AA_Koordinatenreferenzsystemangaben";
		}

		/// <summary>
		/// Erstellt eine AA_Koordinatenreferenzsystemangaben - Instanz
		/// </summary>
		public AA_Koordinatenreferenzsystemangaben()
			: this("ETRS89_UTM32", 3, true, "koordinatenangaben", "")
		{
		}

		/// <summary>
		/// Erstellt eine AA_Koordinatenreferenzsystemangaben - Instanz
		/// </summary>
		public AA_Koordinatenreferenzsystemangaben(string crs, bool standard)
			: this(crs, 3, standard, "koordinatenangaben", "")
		{
		}

		/// <summary>
		/// Erstellt eine AA_Koordinatenreferenzsystemangaben - Instanz
		/// </summary>
		/// <param name="crs">Angabe des Koordinatenreferenzsystems</param>
		/// <param name="nachkomma">Anzahl der Nachkommastellen</param>
		/// <param name="standard">Angabe ob das System das im Datensatz angewendete System ist</param>
		/// <param name="xmlBezeichnung">Xml-Bezeichnung</param>
		/// <param name="kurzBezeichnung">Kurz-Bezeichnung</param>
		public AA_Koordinatenreferenzsystemangaben(string crs, int nachkomma, bool standard, string xmlBezeichnung, string KurzBezeichnung)
		{
			// Does not chain to a base constructor with arguments, so the names are set here
			// directly.
			this.crs = crs;
			this.anzahlDerNachkommastellen = nachkomma;
			this.standard = standard;
			this.xmlBezeichnung = xmlBezeichnung;
			this.KurzBezeichnung = KurzBezeichnung;
		}

		/// <summary>
		/// Erstellt eine AA_Koordinatenreferenzsystemangaben - Instanz
		/// </summary>
		/// <param name="xmlR">XmReader - Instanz</param>
		/// <param name="KurzBezeichnung">Kurz-Bezeichnung</param>
		public AA_Koordinatenreferenzsystemangaben(XmlReader xmlR, string KurzBezeichnung)
			: base(xmlR, KurzBezeichnung)
		{
			// The reading constructor sets no defaults. Elements missing from the file leave crs
			// null, the decimal count at 0 and standard at false.
			this.ReadXmlNodes("AA_Koordinatenreferenzsystemangaben", xmlR);
		}

		/// <summary>
		/// Analysiert die Werte der XML-Datei
		/// </summary>
		/// <param name="xmlR">XmReader - Instanz</param>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "crs":
					// Prefers the key from the xlink:href attribute. Only if that is missing is
					// the element text parsed instead.
					this.crs = GetIdFromAttributeId("xlink:href", xmlR);
					if (this.crs == null)
						this.crs = _GetIdFromInnerText(xmlR.ReadElementContentAsString());
					else
						xmlR.ReadElementContentAsString();
					break;
				case "anzahlDerNachkommastellen":
					this._anzahlDerNachkommastellen = xmlR.ReadElementContentAsInt();
					break;
				case "standard":
					this.standard = xmlR.ReadElementContentAsBoolean();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>
		/// Schreibt die Klasse als XML-Format in einen String-Builder
		/// </summary>
		/// <param name="xml_out">Ausgabe-String-Builder</param>
		/// <param name="tabs">Einrückungs-Tabulatoren</param>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			// Kopfbereich (Liste)
			xml_out.AppendLine(tabs + _openBraket + "adv:" + this.xmlBezeichnung + _closeBraket);
			// Kopfbereich (Objekt)
			xml_out.AppendLine(tabs + "\t" + _openBraket + "adv:" + AA_Koordinatenreferenzsystemangaben.ObjektArt + _closeBraket);
			// Inhalt
			xml_out.AppendLine(tabs + "\t\t" + _openBraket + "adv:crs xlink:href=\"urn:adv:crs:" + this.crs + "\"" + _closeBraket + _openBraketEnd + "adv:crs" + _closeBraket);
			// The decimal count is written with the current culture's integer format.
			xml_out.AppendLine(tabs + "\t\t" + _openBraket + "adv:anzahlDerNachkommastellen" + _closeBraket + this.anzahlDerNachkommastellen.ToString() + _openBraketEnd + "adv:anzahlDerNachkommastellen" + _closeBraket);
			// Written as lowercase literals to match XML boolean syntax rather than
			// bool.ToString().
			xml_out.AppendLine(tabs + "\t\t" + _openBraket + "adv:standard" + _closeBraket + (this.standard ? "true" : "false") + _openBraketEnd + "adv:standard" + _closeBraket);
			// Fußbereich (Objekt)
			xml_out.AppendLine(tabs + "\t" + _openBraketEnd + "adv:" + AA_Koordinatenreferenzsystemangaben.ObjektArt + _closeBraket);
			// Fußbereich (Liste)
			xml_out.AppendLine(tabs + _openBraketEnd + "adv:" + this.xmlBezeichnung + _closeBraket);
		}

		/// <summary>
		/// Crs - Bezeichnung
		/// </summary>
		public string crs { get; set; }

		/// <summary>
		/// Anzahl der Nachkommastellen
		/// </summary>
		public int anzahlDerNachkommastellen { get { return this._anzahlDerNachkommastellen; } set { this._anzahlDerNachkommastellen = value; } }

		/// <summary>
		/// Angabe, ob das aktuelle ist das im Datensatz vorhandene Koordinatensystem ist.
		/// </summary>
		public bool standard { get; set; }
	}
}
