/*
 * Models one water-law designation object with its own presentation rules. Reading and writing
 * follow the same pattern as the road-law object: the reader constructor runs Initialize through
 * this(false) before ReadXmlNodes, AnalyseXML fills fields by element name, and Write_XML writes
 * only fields that are set. The designation key also drives presentation: PosSignatur picks an
 * area signature from it, and GetPtoSignatur uses its description as label text.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_AndereFestlegungNachWasserrecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{
		#region Properties		
		public AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht artDerFestlegung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public string nummer { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
		#endregion

		#region Constructors
		public AX_AndereFestlegungNachWasserrecht()
			: this(true)
		{
		}

		public AX_AndereFestlegungNachWasserrecht(bool leer)
			: base(leer)
		{
			// Creates the key holder that AnalyseXML writes into; without it, an artDerFestlegung
			// element would hit a null reference.
			Initialize();
		}

		private void Initialize()
		{
			artDerFestlegung = new AX_ArtDerFestlegung_AndereFestlegungNachWasserrecht();
		}

		public AX_AndereFestlegungNachWasserrecht(PelroTro.XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_AndereFestlegungNachWasserrecht", xmlR);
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
			get { return "71004"; }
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

				if (artDerFestlegung.Valid) layerName += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				
				return layerName; 
			}
		}

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_AndereFestlegungNachWasserrecht gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			if (artDerFestlegung.Valid) artDerFestlegung.Write_XML(xml_out, tabs);
			if (ausfuehrendeStelle != null) ausfuehrendeStelle.Write_XML(xml_out, tabs);
			if (nummer != null) xml_out.AppendLine("\t<adv:nummer>" + nummer + "</adv:nummer>");
			if (qualitaetsangaben != null) qualitaetsangaben.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_AndereFestlegungNachWasserrecht>");
		}

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				var pos = new FM_ALKIS_SignaturNummern();
                string schlüssel;

                // An unset key falls back to "1110", which matches no case below, so the result is
                // an empty signature set.
                if (artDerFestlegung.Valid) schlüssel=artDerFestlegung.Schlüssel;
                else schlüssel="1110";

                switch (schlüssel)
                {
					// Only key 1441 gets an area signature, "1705"; for example, key 1440 returns
					// pos untouched.
					case "1441":
						pos.FlächenSignaturName = "1705";
						break;
                }

				return pos;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			// Every ppoart yields an empty PPO_Signatur.
			switch (ppoart)
			{
				default:
					return new PPO_Signatur();
			}
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// The signature number is the same for every art; only the label text depends on the
			// key.
			pto.Signatur = "4100";
			if(artDerFestlegung.Valid) pto.Schriftinhalt= artDerFestlegung.Beschreibung;
			switch (art)
			{
				// "ADF" matches the short name the key type passes to its base, so it is accepted
				// silently; any other art is reported, yet the same pto is still returned.
				case "ADF":
					break;

				default:
					ReportGetPtosignatur(art, pto);
					break;
			}

			return pto;
		}
	}
}
