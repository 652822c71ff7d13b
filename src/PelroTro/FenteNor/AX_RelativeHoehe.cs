/*
 * Models a relative height: a decimal value plus an upper and a lower reference point, each chosen
 * from a fixed code list. Initialize gives all three a starting value, a height of 0 and two code
 * objects with a placeholder key, so Höhe and Write_XML can use them right after construction.
 * Reading XML replaces the height attribute as a whole and only sets the keys of the two code
 * objects. AX_ObererBezugspunkt and AX_UntererBezugspunkt each fill a static table once and share
 * it across their instances.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
	#region AX_RelativeHoehe
	public sealed class AX_RelativeHoehe : FM_NAS_AttributBase
	{
		// attribute
		private FM_NAS_RealAttribut _hoehe;

		public AX_ObererBezugspunkt obererBezugspunkt { get; set; }

		public AX_UntererBezugspunkt untererBezugspunkt { get; set; }

		public AX_RelativeHoehe() : base()
		{
			Initialize();
		}

		private void Initialize()
		{
			// Starts the height at 0 under the XML name hoehe and the short name HHO, the same
			// short name the reader passes for the hoehe element.
			this._hoehe = new FM_NAS_RealAttribut(0.0M, "hoehe", "HHO");
			this.obererBezugspunkt = new AX_ObererBezugspunkt();
			this.untererBezugspunkt = new AX_UntererBezugspunkt();
		}

		#region XMLReader

		/// <summary>
		/// Konstruktor zum Einlesen der relativen Höhe aus einer GML-Datei.
		/// </summary>
		/// <param name="xmlR">
		/// Instanz der gml-Datei.
		/// </param>
		public AX_RelativeHoehe(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
		{
			// Runs before ReadXmlNodes, so the two code objects exist when AnalyseXML sets their
			// keys.
			this.Initialize();
			ReadXmlNodes("AX_RelativeHoehe", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "hoehe":
					// Replaces the default attribute with one read from the element, so any value
					// set earlier through Höhe is lost.
					this._hoehe = new FM_NAS_RealAttribut(xmlR, "HHO");
					break;
				case "obererBezugspunkt":
					this.obererBezugspunkt.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "untererBezugspunkt":
					this.untererBezugspunkt.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion

		#region Eigenschaften

		/// <summary>
		/// Reads and writes the value of whichever height attribute is current, so after AnalyseXML
		/// replaces it this property returns the value that was read.
		/// </summary>
		public decimal Höhe
		{
			get
			{
				return this._hoehe.Wert;
			}
			set
			{
				this._hoehe.Wert = value;
			}
		}

		#endregion

		public override string ToString()
		{
			// Strips trailing zeros and then a trailing dot from the attribute's text: 12.500
			// becomes 12.5, and 12.000 becomes 12. and then 12.
			return this._hoehe.ToString().TrimEnd('0').TrimEnd('.');
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + this._openBraket + this.xmlBezeichnung + this._closeBraket);
			xml_out.AppendLine(tabs + "\t<AX_RelativeHoehe>");

			// Only the height is null-checked; the two code objects are written unconditionally,
			// since both constructors create them through Initialize.
			if (this._hoehe != null)
				this._hoehe.Write_XML(xml_out, tabs + "\t\t", "G");

			this.obererBezugspunkt.Write_XML(xml_out, tabs + "\t\t");
			this.untererBezugspunkt.Write_XML(xml_out, tabs + "\t\t");

			xml_out.AppendLine(tabs + "\t</AX_RelativeHoehe>");
			xml_out.AppendLine(tabs + this._openBraketEnd + this.xmlBezeichnung + this._closeBraket);
		}
	}
	#endregion

	#region AX_ObererBezugspunkt
	public sealed class AX_ObererBezugspunkt : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_ObererBezugspunkt()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Adds twelve upper reference codes from 1000 to 2100 in steps of 100, each with a
			// label and a description.
			Liste.Add("1000", "Mittlere Traufhöhe (Schnitt aufgehendes Mauerwerk mit Dachhaut)", "'Mittlere Traufhöhe' ist der Mittelwert aus 'höchster' und 'niedrigster Traufhöhe'");
			Liste.Add("1100", "Mittlere Giebelhöhe", "'Mittlere Giebelhöhe' ist der Mittelwert aus Traufhöhe und Firsthöhe an der Giebelseite.");
			Liste.Add("1200", "Mittlere Höhe der Dachkanten", "'Mittlere Höhe der Dachkanten' ist der Mittelwert der Höhen aller Dachkanten.");
			Liste.Add("1300", "Höchste Traufhöhe (Schnitt aufgehendes Mauerwerk mit Dachhaut)", "'Höchste Traufhöhe' ist der absolut am höchsten gelegene Punkt aller Traufhöhen.");
			Liste.Add("1400", "Höchster Punkt der Dachaufbauten", "'Höchster Punkt der Dachaufbauten' ist der höchstgelegene Punkt der Dachaufbauten.");
			Liste.Add("1500", "Höchste Dachkante", "'Höchste Dachkante' ist die am höchsten gelegene Verbindung von Traufe und First.");
			Liste.Add("1600", "Niedrigste Traufhöhe (Schnitt aufgehendes Mauerwerk mit Dachhaut)", "'Niedrigste Traufhöhe' ist der absolut am niedrigsten gelegene Punkt aller Traufhöhen die sich durch den Schnitt des aufgehenden Mauerwerks mit der Dachhaut ergeben.");
			Liste.Add("1700", "Niedrigste Dachkante", "\t'niedrigste Dachkante' ist die am niedrigsten gelegene Verbindung von Traufe und First.");
			Liste.Add("1800", "First", "\t'First' ist die oberste, waagerechte Kante einer Dachform. Bei gewölbten und runden, tonnenförmigen Dachkonstruktionen verläuft der First am Scheitelpunkt des Bogens.");
			Liste.Add("1900", "Höchster Punkt", "'Höchster Punkt' ist der höchste Punkt des Objekts.");
			Liste.Add("2000", "Mittlere Höhe", "'Mittlere Höhe' ist der Mittelwert der Höhen aus 'höchsten' und 'niedrigsten Punkt' des Objekts.");
			Liste.Add("2100", "Niedrigster Punkt", "'Niedrigster Punkt' ist der niedrigste Punkt des Objekts.");
		}

		public AX_ObererBezugspunkt()
			: this("    ")
		{
		}

		private AX_ObererBezugspunkt(string schlüssel)
			: base(schlüssel, "obererBezugspunkt", "OBP")
		{
			InterneListe = Liste;
		}
	}
	#endregion

	#region AX_UntererBezugspunkt
	public sealed class AX_UntererBezugspunkt : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_UntererBezugspunkt()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			// Adds four lower reference codes from 1000 to 4000 in steps of 1000, each with a
			// label and a description.
			Liste.Add("1000", "Hauseingang/ Eingangstür", "'Hauseingang/Eingangstür' ist ein Eingang, der in ein Haus führt.");
			Liste.Add("2000", "Mittlere Höhe Schnittpunkt mit Gelände", "'Mittlere Höhe Schnittpunkt mit Gelände' ist der Mittelwert aller Schnittpunkte, die sich aus dem Schnitt der Kanten und dem Gelände ergeben.");
			Liste.Add("3000", "Höchster Punkt Schnittpunkt mit Gelände", "'Höchster Punkt Schnittpunkt mit Gelände' ist der am höchsten gelegene Punkt, der sich aus dem Schnitt einer Kante und Gelände ergibt");
			Liste.Add("4000", "Niedrigster Punkt Schnittpunkt mit Gelände", "'Niedrigster Punkt Schnittpunkt mit Gelände' ist der am niedrigsten gelegene Punkt, der sich aus dem Schnitt einer Kante und Gelände ergibt.");
		}

		public AX_UntererBezugspunkt()
			: this("    ")
		{
		}

		private AX_UntererBezugspunkt(string schlüssel)
			: base(schlüssel, "untererBezugspunkt", "UBP")
		{
			InterneListe = Liste;
		}
	}
	#endregion

}
