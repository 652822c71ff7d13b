/*
 * Holds one object of other legal restrictions, read from NAS XML, written back as AAA XML and
 * drawn with signatures chosen by its designation key. AnalyseXML fills the properties by element
 * name and records each one in _AlleAttribute. PosSignatur, GetPpoSignatur and GetPtoSignatur then
 * branch on artDerFestlegung. Keys 4200 and 4720 are treated specially, and a missing key is read
 * as 9999. For key 4200 the id decides the point symbol, and several text kinds fall back to the
 * name.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// AX_SonstigesRecht
	/// </summary>
///<remarks>
/// In ALKIS modelliert als Fachobjektart AA_AXObjekt.AX_SonstigesRecht
/// Realisiert die folgenden Profile:
///   Profil "technisch"
///   Profil "AAA-Fachschema"
/// 
/// </remarks>

	public sealed class AX_SonstigesRecht : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{



		public AX_ArtDerFestlegung_SonstigesRecht artDerFestlegung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

		public AX_SonstigesRecht()
			: this(true)
		{ }

		public AX_SonstigesRecht(bool leer): base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// artDerFestlegung always exists after construction; the other attributes stay null until
		/// read.
		/// </summary>
		private void Initialize()
		{
			this.artDerFestlegung = new AX_ArtDerFestlegung_SonstigesRecht();

		}


		public AX_SonstigesRecht(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_SonstigesRecht", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{

					case "artDerFestlegung":
						artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
						_AlleAttribute.Add(artDerFestlegung);
					break;
					case "ausfuehrendeStelle":
						ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
						_AlleAttribute.Add(ausfuehrendeStelle);
					break;					
					case "name":
						name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
						_AlleAttribute.Add(name);
					break;
					case "bezeichnung":
						bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
						_AlleAttribute.Add(bezeichnung);
					break;
					case "qualitaetsangaben":
						qualitaetsangaben =  AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ"); 
						_AlleAttribute.Add(qualitaetsangaben);
					break;										
					default:
						base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "71011"; }
		}
		//virtuelle Instanzvariable
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}


		///<summary>
		/// gibt den Layerbezeichner ohne System/ALKIS/ etc. für den Web-Publisher bzw. 
		/// den NAS-Reader (shape-Ausgabe) an.
		/// </summary>
		public override string LayerRing
		{
			// Besides the designation key and its layer description, the name text is appended
			// when present, e.g. B_4310_…_Nord for key 4310 and name Nord.
			get {
				string tmp = base.LayerRing;
				if(artDerFestlegung.IsSchlüssel)
				{
					tmp += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				}
				if(name != null)
					tmp += "_" + name.Text;
				return tmp;}
		}

		///<summary>
		/// gibt die XML-Repräsentation dieses Objektes als AAA-Ausgabe 
		///</summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(@"<adv:AX_SonstigesRecht gml:id=""" + this.id + @""">");
			base.Write_XML(xml_out, tabs);
			// Written without a key check, unlike the optional attributes that follow.
			artDerFestlegung.Write_XML(xml_out, tabs);
			if (ausfuehrendeStelle != null)
				ausfuehrendeStelle.Write_XML(xml_out, tabs);
			
			if (name != null)
				name.Write_XML(xml_out, tabs);
			if (bezeichnung != null)
				bezeichnung.Write_XML(xml_out, tabs);
			if (qualitaetsangaben != null)
				qualitaetsangaben.Write_XML(xml_out, tabs);
			xml_out.AppendLine(@"</adv:AX_SonstigesRecht>");
		}




		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern tmp = new FM_ALKIS_SignaturNummern();
				// A missing key counts as 9999, which lands in the default branch with area
				// signature 1704.
				string grund = artDerFestlegung.IsSchlüssel ? artDerFestlegung.Schlüssel : "9999";
				switch (grund)
				{
					case "4200": //Kleingartenland
						// The characters at positions 2 and 3 of the id decide the point symbol.
						// An id beginning DEBE gives BE and the symbol BE3001, and any other pair
						// gives 3419. The id needs at least four characters.
						if(this.id.Substring(2,2)=="BE")
						{
							tmp.PunktSignaturName = "BE3001";//Name für den Mittelpunkt der Zweckbestimmung
						}
						else
						{
							tmp.PunktSignaturName = "3419";
						}
						tmp.LinienSignaturName = "2515";
						tmp.FlächenSignaturName = "BE1005";
					break;
					case "4720"://Truppenübungsplatz, Standortübungsplatz
						tmp.FlächenSignaturName = "1704";
					break;
					default:
						tmp.FlächenSignaturName = "1704";
					break;               
				}
          return tmp;
		}
		} //override	
		
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur posSig = new PPO_Signatur();
			// Uses the same key test and id check as PosSignatur, so both give the same point
			// symbol for key 4200. Every other key, including the 9999 used when none is set, gets
			// 3419 and a debug message.
			string grund = artDerFestlegung.IsSchlüssel ? artDerFestlegung.Schlüssel : "9999";
			switch (grund)
			{
					case "4200": //Kleingartenland
						if(this.id.Substring(2,2)=="BE")
						{
							posSig.Signatur = "BE3001";//Name für den Mittelpunkt der Zweckbestimmung
						}
						else
						{
							posSig.Signatur = "3419";
						}
					break;
               default:
						posSig.Signatur = "3419";
						NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SONSTIGESRECHT.GETPPOSIGNATUR", LogEventType.Debug, " Art: " + ppoart + ". Für diese Art ist kein Symbol erfasst. Es wird ein Vorgabewert genommen.", this.id);
					break;
			} //artDerFestlegung.Schlüssel
			return posSig;
		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// Every branch uses signature 4144, except ADF and NAM for key 4200, which switch to
			// BE4002.
			pto.Signatur = "4144";
			switch (art)
			{
				case "ADF":
					pto.Signatur ="4144";
					// With a key, the text is the key's description, replaced by the fixed
					// Truppenübungsplatz for 4720; without a key the text stays unset.
					if(this.artDerFestlegung.IsSchlüssel)
					{
						pto.Schriftinhalt = this.artDerFestlegung.Beschreibung;
						switch (artDerFestlegung.Schlüssel)
						{
							case "4200":
								pto.Signatur = "BE4002";
							break;
							case "4720":
								pto.Schriftinhalt = "Truppenübungsplatz";
							break;
							default:
							break;
						}
					}
				break;
				// ASF and DST both yield the description of ausfuehrendeStelle when it was read.
				case "ASF"://ausfuehrendeStelle               
					pto.Signatur ="4144";
					if(this.ausfuehrendeStelle != null)
						pto.Schriftinhalt = ausfuehrendeStelle.Beschreibung;
				break;
				case "ART":
					pto.Signatur ="4144";
					// artDerFestlegung is created in Initialize, so the name is used only if the
					// property was set to null.
					if(this.artDerFestlegung != null)
						pto.Schriftinhalt = this.artDerFestlegung.Beschreibung;
					else if(name != null)
						pto.Schriftinhalt = name.Text;
				break;
				case "NAM":
					pto.Signatur ="4144";
					// For 4200 the name replaces the description, and for 4720 the fixed text is
					// used. For other keys the name is appended in quotes, e.g. key 4310 with name
					// Nord gives the description followed by „Nord“. Without a key, only the name
					// is shown.
					if(artDerFestlegung.IsSchlüssel)
					{
						pto.Schriftinhalt = this.artDerFestlegung.Beschreibung;
						switch (artDerFestlegung.Schlüssel)
						{
							case "4200":
								pto.Signatur = "BE4002";
								if(name != null)
									pto.Schriftinhalt = name.Text;
							break;
							case "4720":
								pto.Schriftinhalt = "Truppenübungsplatz";
							break;
							default:
								//Sonst den Namen
								if(name != null)
									pto.Schriftinhalt += " „" + name.Text + "“";
							break;
						}
					}
					else
					{
						if(name != null)
							pto.Schriftinhalt = name.Text;
					}

				break;
				case "FreierText":
					pto.Signatur ="4144";
					// Here only 4720 combines the fixed text with the quoted name; any other key
					// shows the name if present and otherwise keeps the description.
					if(this.artDerFestlegung.IsSchlüssel)
					{
						pto.Schriftinhalt = this.artDerFestlegung.Beschreibung;
						if(artDerFestlegung.Schlüssel == "4720")
						{
							pto.Schriftinhalt = "Truppenübungsplatz";
							if(name != null)
								pto.Schriftinhalt += " „" + name.Text + "“";
						}
						else
						{
							if(name != null)
								pto.Schriftinhalt = name.Text;
						}	
					}
					else
					{
						if(name != null)
							pto.Schriftinhalt = name.Text;
					}	
				break;

				case "DST":
					pto.Signatur ="4144";
					if(ausfuehrendeStelle != null)
						pto.Schriftinhalt = ausfuehrendeStelle.Beschreibung;
				break;
				default:
					pto.Signatur ="4144";
					// Unknown kinds are reported first, then the name is shown when present.
					this.ReportGetPtosignatur(art, pto);
					if(name != null)
						pto.Schriftinhalt = name.Text;
				break;
			}
			return pto;
		} //override



	}
}
