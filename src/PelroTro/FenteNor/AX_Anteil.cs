/*
 * Represents a fraction as a numerator and a denominator, each stored as a real-valued attribute.
 * Both parts start at 1.0, and the reader constructor overwrites them from XML. The Zähler and
 * Nenner properties give access to the stored values, and Anteil divides them. ToString gives a
 * short "a/b" text, and Write_XML writes both parts using the "G" format.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_Anteil : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		private PelroTro.VelbeTra.FM_NAS_RealAttribut _zaehler;
		private PelroTro.VelbeTra.FM_NAS_RealAttribut _nenner;

		public AX_Anteil()
		{
			// With no XML, the fraction defaults to 1/1.
			Initialize();
		}
		private void Initialize()
		{
			this._zaehler = new VelbeTra.FM_NAS_RealAttribut(1.0M, "zaehler", "ZAE", null);
			this._nenner = new VelbeTra.FM_NAS_RealAttribut(1.0M, "nenner", "NEN", null);
		}
		public AX_Anteil(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// Initialize runs before ReadXmlNodes, so a part missing from the XML keeps its value
			// of 1.0.
			Initialize();
			ReadXmlNodes("AX_Anteil", xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "zaehler":
					this._zaehler = new PelroTro.VelbeTra.FM_NAS_RealAttribut(xmlR, "ZAE");
					break;
				case "nenner":
					this._nenner = new PelroTro.VelbeTra.FM_NAS_RealAttribut(xmlR, "NEN");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		/// <summary>Gibt den Zählerwert zurück bzw. legt ihn fest.</summary>
		public decimal Zähler
		{
			get { return this._zaehler.Wert; }
			set { this._zaehler.Wert = value; }
		}
		/// <summary>Gibt den Nennerwert zurück bzw. legt ihn fest.</summary>
		public decimal Nenner
		{
			get { return this._nenner.Wert; }
			set {
				// The setter accepts only positive values; 0 and negative values throw. A
				// denominator read from XML does not pass through this check.
				if (value > 0.0M)
					this._nenner.Wert = value;
				else
					throw new ArgumentOutOfRangeException("Nenner", value.ToString(), "Der Nenner muss größer als 0.0 sein!");
			}
		}
		/// <summary>Gibt den Anteil als Dezimalzahl zurück.</summary>
		public decimal Anteil
		{
			get {
				// Example: 1/4 gives 0.25. A zero denominator can only come from XML, and in that
				// case the numerator is returned unchanged instead of dividing.
				if (this.Nenner != 0.0M)
					return this.Zähler / this.Nenner;
				else
					return this.Zähler;
			}
		}

		public override string ToString()
		{
			// Trailing zeros and then the point are trimmed, so "1.50/2.00" prints as "1.5/2". A
			// value without a decimal point, such as "10", keeps its zeros.
			string zähler = _zaehler.ToString(), nenner = _nenner.ToString();
			if (zähler.Contains(".")) zähler = zähler.TrimEnd('0').TrimEnd('.');
			if (nenner.Contains(".")) nenner = nenner.TrimEnd('0').TrimEnd('.');
			return zähler + "/" + nenner;
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" +xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Anteil>");
			if (this._zaehler != null)
				this._zaehler.Write_XML(xml_out, tabs + "\t\t", "G");
			if (this._nenner != null)
				this._nenner.Write_XML(xml_out, tabs + "\t\t", "G");
			xml_out.AppendLine(tabs + "\t</AX_Anteil>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
