/*
 * Holds a parcel number as a numerator string attribute and an optional denominator string
 * attribute. They are filled from XML, or through SetZähler and SetNenner, which create an
 * attribute when none exists yet. ToString joins the two as "numerator/denominator", and Write_XML
 * writes each part that is set inside the type element.
 */
using System.Text;

namespace PelroTro.FenteNor
{
	public sealed class AX_Flurstuecksnummer : PelroTro.VelbeTra.FM_NAS_AttributBase
	{
		private IFM_NAS_StringAttribut _nenner;
		
		public IFM_NAS_StringAttribut zaehler { get; set; }
		public IFM_NAS_StringAttribut nenner
		{
			get { return _nenner; }
			set {
				// The value is assigned only when it differs from the current reference under ==.
				if (!(_nenner == value))
					_nenner = value;
			}
		}

		public AX_Flurstuecksnummer()
		{}
		
		public AX_Flurstuecksnummer(string xmlBezeichnung, string kurzBezeichnung)
		{
			base.xmlBezeichnung = xmlBezeichnung;
			base.KurzBezeichnung = kurzBezeichnung;
		}
		
		public AX_Flurstuecksnummer(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			ReadXmlNodes("AX_Flurstuecksnummer", xmlR);
		}

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "zaehler":
					this.zaehler = new PelroTro.VelbeTra.FM_NAS_StringAttribut(xmlR, "ZAE");
					break;
				case "nenner":
					this.nenner = new PelroTro.VelbeTra.FM_NAS_StringAttribut(xmlR, "NEN");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string ToString()
		{
			// zaehler must be set here. The denominator is optional: "123" stays as it is, and
			// with a denominator of "4" the result is "123/4".
			var a = this.zaehler.Text;
			if (this.nenner != null)
				a += "/" + this.nenner.Text;
			return a;
		}
		
		public void SetZähler(string zaehler)
		{
			// The first call creates the attribute with element name zaehler and short name ZAE.
			// Later calls only change its text.
			if (this.zaehler == null)
				this.zaehler = new VelbeTra.FM_NAS_StringAttribut(zaehler, "zaehler", "ZAE");
			this.zaehler.Text = zaehler;
		}
		public void SetNenner(string nenner)
		{
			// Works the same way as SetZähler, using element name nenner and short name NEN.
			if (this.nenner == null)
				this.nenner = new VelbeTra.FM_NAS_StringAttribut(nenner, "nenner", "NEN");
			this.nenner.Text = nenner;
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" +xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_Flurstuecksnummer>");
			if (this.zaehler != null)
				this.zaehler.Write_XML(xml_out, tabs + "\t\t");
			if (this.nenner != null)
				this.nenner.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</AX_Flurstuecksnummer>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
}
