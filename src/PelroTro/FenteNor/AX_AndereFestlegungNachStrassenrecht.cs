/*
 * Models one road-law designation object. AnalyseXML fills it from XML by sorting child elements
 * by local name and handing unknown ones to the base class, and Write_XML writes it back out. The
 * reader constructor chains to this(false), so the base setup and Initialize run before
 * ReadXmlNodes starts, which guarantees artDerFestlegung exists when its element arrives.
 * LayerRing and Write_XML both check artDerFestlegung.Valid, so an unset key leaves the layer name
 * unchanged and omits the element.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_AndereFestlegungNachStrassenrecht : AX_FM_BasisGeometrieobjekt
	{
		#region Properties		
		public AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht artDerFestlegung { get; set; }
		public IAX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public string nummer { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
		#endregion

		#region Constructors
		public AX_AndereFestlegungNachStrassenrecht()
			: this(true)
		{
		}

		public AX_AndereFestlegungNachStrassenrecht(bool leer)
			: base(leer)
		{
			// Every constructor path must reach this, because AnalyseXML assigns Schlüssel on the
			// existing instance rather than creating one.
			Initialize();
		}

		private void Initialize()
		{
			artDerFestlegung = new AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht();
		}

		public AX_AndereFestlegungNachStrassenrecht(PelroTro.XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_AndereFestlegungNachStrassenrecht", xmlR);
		}
		#endregion

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "artDerFestlegung":
					artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "ausfuehrendeStelle":
					ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
					break;

				case "nummer":
					nummer = xmlR.ReadElementContentAsString();
					break;

				case "qualitaetsangaben":
					qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "71002"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override string LayerRing
		{
			get
			{
				string layerName = base.LayerRing;

				// Example: a valid key 1231 turns the base name into base + "_1231_" + that key's
				// layer description, while an invalid key adds nothing.
				if (artDerFestlegung.Valid) layerName += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				
				return layerName; 
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_AndereFestlegungNachStrassenrecht gml:id=\"" + id + "\">");
			// Base elements come first, then this type's own fields, each only when set; nummer is
			// written inline with a single tab.
			base.Write_XML(xml_out, tabs);
			if (artDerFestlegung.Valid) artDerFestlegung.Write_XML(xml_out, tabs);
			if (ausfuehrendeStelle != null) ausfuehrendeStelle.Write_XML(xml_out, tabs);
			if (nummer != null) xml_out.AppendLine("\t<adv:nummer>" + nummer + "</adv:nummer>");
			if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_AndereFestlegungNachStrassenrecht>");
		}
	}
}
