/*
 * Models a building part (object type 31002). It is filled from a NAS XML reader and written back
 * as an adv:AX_Bauteil element. Its bauart key, together with the inherited lageZurErdoberflaeche
 * key, is turned into line, point-text and polygon signature numbers for presentation. The
 * XmlReader constructor calls ReadXmlNodes with the element name. AnalyseXML handles elements by
 * their local name, and names it does not handle go to the base class. Each attribute it reads is
 * also appended to _AlleAttribute. AX_Bauart_Bauteil at the end holds the fixed bauart key list
 * that every instance points at.
 */
using System.Diagnostics;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{
	public sealed class AX_Bauteil :
		AX_Gebaeude_Kerndaten,IAX_Bauteil
	{

		#region public Member
		public AX_Bauart_Bauteil bauart
		{	
			get;
			set;
		}
		
		public IFM_NAS_RealAttribut durchfahrtshoehe
		{	
			get;
			set;
		}

		#endregion
		#region Konstruktor, Initialize
		/// <summary>
		/// The parameterless constructor passes true for leer and the XmlReader constructor passes
		/// false. Both run Initialize, so bauart is set after construction, while durchfahrtshoehe
		/// stays null until its element is read.
		/// </summary>
		public AX_Bauteil():this( true) {}
		public AX_Bauteil(bool leer):base(leer)

		{
			Initialize();
		}

		void Initialize()
		{
			bauart = new AX_Bauart_Bauteil();
		}

		public AX_Bauteil(XmlReader xmlR):this(false)
		{
			ReadXmlNodes("AX_Bauteil",xmlR);
		}
		#endregion


		#region public override void AnalyseXML(XmlReader xmlR)
		override public void AnalyseXML(XmlReader xmlR)
		{
			switch(xmlR.LocalName)
			{
				case "bauart":
					// Only the key is stored, on the bauart object created in Initialize.
					// ReadElementContentAsString also moves the reader past the element.
					bauart.Schlüssel = xmlR.ReadElementContentAsString();	
					_AlleAttribute.Add(bauart);
				break;
				
				case "durchfahrtshoehe":
					// DHU is the short code passed with the value, and durchfahrtshoehe becomes
					// non-null only here.
					durchfahrtshoehe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "DHU");
					_AlleAttribute.Add(durchfahrtshoehe);
				break;

				default:
					// Element names not matched above still reach the base class, so the shared
					// building attributes are read there.
					base.AnalyseXML(xmlR);
				break;
			}

		}
		#endregion

		#region public override string Objektart {get;}
		/// <summary>
		/// This code appears in error messages and in composed fallback signature names such as
		/// "31002_BAT_2300".
		/// </summary>
		public override string Objektart { get {return "31002";}}
		#endregion

		#region public override string Objekt_Kurzbezeichnung { get; }
		public override string Objekt_Kurzbezeichnung
		{ 
			get
			{
				return "";
			}
		}
		#endregion

		#region public override string LayerRing { get; }
		public override string LayerRing 
		{ 
			get
			{
				var r = base.LayerRing;
				// Adds the bauart key and its layer description, e.g. base + "_2100_" +
				// description. Initialize sets bauart, so the null check only matters if the
				// public setter is given null.
				if(bauart != null){ r = r + "_" + bauart.Schlüssel + "_" + bauart.BeschreibungFürLayername;}
				return r;
			}
		}
		#endregion

		#region public override void Write_XML(StringBuilder xml_out, string tabs)
		public override void Write_XML (StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Bauteil gml:id=\"" + id + "\">");
			
			base.Write_XML( xml_out, tabs);
			if(bauart != null) 				{bauart.Write_XML( xml_out, tabs);}
			if(durchfahrtshoehe != null)	{durchfahrtshoehe.Write_XML(xml_out,tabs);}
			Write_XMLKern(xml_out,tabs);
			xml_out.AppendLine("</adv:AX_Bauteil>");
			
		}

		#endregion

		#region public override void Accept(IFeatureMemberVisitorInterface visitor)
		public override void Accept(IFeatureMemberVisitorInterface visitor)
		{
			visitor.Visit((IAX_Bauteil)this);
		}
		#endregion

		#region public override FM_ALKIS_SignaturNummern PosSignatur { get; }
		/// <summary>
		/// Liefert die Liniensignatur zu dem Bauteil.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				// The line signature starts at 2507 and is kept when bauart is null. Otherwise the
				// bauart key chooses it, and for some keys a particular lageZurErdoberflaeche key
				// switches to an alternate. For example, bauart 1300 with lage 1400 gives 2511,
				// and bauart 2000 with lage 1200 gives 2512.
				var sn = new FM_ALKIS_SignaturNummern();
				sn.LinienSignaturName = "2507";
				if(bauart != null)
				{
					var bau = bauart.Schlüssel;
					sn.LinienSignaturName = "2507";
					switch(bau)
					{
						case "1100" : case "1200" : case "1400" : case "9999" :
							sn.LinienSignaturName = "2507";
							if(lageZurErdoberflaeche != null)
									{if(lageZurErdoberflaeche.Schlüssel == "1400"){sn.LinienSignaturName = "2508";}}
							break;

						case "1300":
							sn.LinienSignaturName = "2509";
							if(lageZurErdoberflaeche != null)
									{if(lageZurErdoberflaeche.Schlüssel == "1400"){sn.LinienSignaturName = "2511";}}
							break;

						case "2000":
							sn.LinienSignaturName = "2507";
							if(lageZurErdoberflaeche != null)
									{if(lageZurErdoberflaeche.Schlüssel == "1200"){sn.LinienSignaturName = "2512";}}
							break;
						
						case "2100":
							sn.LinienSignaturName = "2507";
							// Tiefgarage (2100) is the only case that also sets a point signature.
							sn.PunktSignaturName = "3336";
							if(lageZurErdoberflaeche != null)
									{if(lageZurErdoberflaeche.Schlüssel == "1200"){sn.LinienSignaturName = "2512";}}
							break;
						
						case "2300" : case "2350" : case "2400":
						case "2500" : case "2510" : case "2520":
						case "2610" : case "2620" :
							sn.LinienSignaturName = "2507";
							break;

						case "2710":	sn.LinienSignaturName = "2513";	break;
						case "2720" : 	sn.LinienSignaturName = "2514";	break;

						default:
							// Any key not listed, including the four-space key left when no bauart
							// element was read, keeps 2507 and is reported as an error.
							NAS_Utility.ReportErrorMessages(Objektart + string.Format(" PTO BAT {0} id {1}", bau,id));
							break;
					}
				}
				return sn;
			}
		}
		#endregion

		#region public string AOG_Roman
		public string AOG_Roman
		{
			get
			{
				// Returns null when the storey count is absent. Text that does not parse leaves no
				// at 0, which ToRoman turns into an empty string; a negative count makes ToRoman
				// throw. For example, "12" gives "XII".
				string r=null;
				int no = 0;
				if(anzahlDerOberirdischenGeschosse != null)
				{
					string tmp = anzahlDerOberirdischenGeschosse.Text;
					int.TryParse(tmp, out no);
					r = AX_Gebaeude.ToRoman(no);
				}
				return r;
			}
		}
		#endregion

		#region public override PTO_Signatur GetPtoSignatur(string art)
		/// <summary>
		/// Gibt standardisierte Signaturnr. für Punkt/Text-Signaturen (PTO) für AX_Bauteil (31002) zurück.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur r = new PTO_Signatur();
			switch(art)
			{
				// Both art codes give the same text: the above-ground storey count in Roman
				// numerals, empty when the count is missing.
				case "AOG" :case "AOG_AUG" :
					r.Signatur = "4070";
					r.Schriftinhalt = "";
					var s = AOG_Roman;
					if(s != null)
					{
						r.Schriftinhalt = s;
					}
				break;
				
				case "BAT_SCHL":
					r.Signatur = "4070";
					// For example, bauart key 2100 gives "BAT 2100".
					r.Schriftinhalt = "BAT " + bauart.Schlüssel;
				break;
				
				case "DAF":
				r.Signatur = "4070";
				var f = dachform;
				if(f != null)
				{
					var sc = f.Schlüssel;
					// Maps the dachform key to a short label. Keys not listed fall back to "DAF "
					// plus the key and are reported as errors. A missing dachform only logs a
					// debug message and leaves Schriftinhalt unset.
					switch(sc)
					{
						case "1000":	r.Schriftinhalt = "F";	break;
						case "2100":	r.Schriftinhalt = "P";	break;
						case "2200":	r.Schriftinhalt = "VP";	break;
						case "3100":	r.Schriftinhalt = "S";	break;
						case "3200":	r.Schriftinhalt = "W";	break;
						case "3300":	r.Schriftinhalt = "KW";	break;
						case "3400":	r.Schriftinhalt = "M";	break;
						case "3500":	r.Schriftinhalt = "Z";	break;
						case "3600":	r.Schriftinhalt = "KE";	break;
						case "3700":	r.Schriftinhalt = "KU";	break;
						case "3800":	r.Schriftinhalt = "SH";	break;
						case "3900":	r.Schriftinhalt = "B";	break;
						case "4000":	r.Schriftinhalt = "T";	break;
						case "5000":	r.Schriftinhalt = "MD";	break;
						case "9999":	r.Schriftinhalt = "SD";	break;
						default:
							r.Schriftinhalt = "DAF " + sc;
							NAS_Utility.ReportErrorMessages(string.Format("PTO DAF {0} {1} id\t{2} nicht behandelt.", sc,Objektart, id));
						break;
					}
				}
				else
				{NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUTEIL.GETPTOSIGNATUR",LogEventType.Debug, "Prä: PTO DAF " + Objektart + " id\t" + id + " : Attribut nicht vorhanden.");}
				break;
			
				default:
					r.Signatur = "4070";
					// Other art values keep signature 4070 and are handed with the result to
					// ReportGetPtosignatur.
					ReportGetPtosignatur(art, r);
				break;
			}
			
			return r;
		}
		#endregion

		#region public override PPO_Signatur GetPpoSignatur(string art)
		/// <summary>
		/// Gibt standardisierte Signatornr. für Polygon-Präsentationsobjekte (PPO) für AX_Bauteil (31002) zurück.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur rückgabe = new PPO_Signatur();
			switch(art)
			{
				case "BAT":
				case "GFK":
					// GFK is accepted like BAT but logged as a layer error, since 31002 only
					// defines BAT.
					if(art == "GFK")
					{
						NAS_Utility.ReportMessages("BT1012",LogEventType.VectorLayerError,
									"Die Art 'GFK' ist bei 31002 AX_Bauteil nicht definiert. Es muss 'BAT' heißen.",id);
					}
					if(bauart != null)
					{
						var bau = bauart.Schlüssel;
						// Only key 2100 has a defined polygon signature. Other keys get a composed
						// name such as "31002_BAT_2300" plus a debug message.
						switch(bau)
						{
							case "2100":	rückgabe.Signatur = "3336";	break;
							
							default:
								rückgabe.Signatur = Objektart + "_" + art + "_" + bau;
								NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_BAUTEIL.GETPPOSIGNATUR",LogEventType.Debug,
									string.Format("PPO {0} {1} {2:ToString()} keine Signatur definiert! Nehme Vorgabe.",
									Objektart,
									art,
									bau),id);
							break;
						}
					}
					else
					{
						// Without a bauart, and for any other art, Signatur is left unset and an
						// error is reported.
						NAS_Utility.ReportErrorMessages(string.Format("Präs:PPO {0} BAT: Keine Bauart! {1}", Objektart,id));
					}
				break;
			
				default:
					NAS_Utility.ReportErrorMessages(string.Format("Präs:PPO {0} Art: |{1}| unbekannt! {2}", Objektart, art, id));
				break;
			}
			return rückgabe;
		}
		#endregion
	}
	#region class AX_Bauart_Bauteil
		/// <summary>
		/// Key-value attribute for bauart, with element name "bauart" and short code "BAT". Each
		/// instance sets InterneListe to the one static list that the static constructor builds
		/// once.
		/// </summary>
		public sealed class AX_Bauart_Bauteil: FM_NAS_SchlüsselWerte
		{
			/// <summary>
			/// New instances start with a four-space key, which matches no entry in the list below.
			/// </summary>
			public AX_Bauart_Bauteil():this("    "){}

			private AX_Bauart_Bauteil(string schlüssel):base(schlüssel,"bauart", "BAT")
			{
				InterneListe = Liste;
			}

			static IFM_NAS_SchlüsselWerte_WerteListe Liste;
			static AX_Bauart_Bauteil()
			{
				Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

				Liste.Add("1100", "Geringergeschossiger Gebäudeteil");
				Liste.Add("1200", "Höhergeschossiger Gebäudeteil (nicht Hochhaus)");
				Liste.Add("1300", "Hochhausgebäudeteil");
				Liste.Add("1400", "Abweichende Geschosshöhe");
				Liste.Add("2000", "Keller");
				Liste.Add("2100", "Tiefgarage");
				Liste.Add("2300", "Loggia");
				Liste.Add("2350", "Wintergarten");
				Liste.Add("2400", "Arkade");
				Liste.Add("2500", "Auskragende/zurückspringende Geschosse");
				Liste.Add("2510", "Auskragende Geschosse");
				Liste.Add("2520", "Zurückspringende Geschosse");
				Liste.Add("2610", "Durchfahrt im Gebäude");
				Liste.Add("2620", "Durchfahrt an überbauter Verkehrsstraße");
				Liste.Add("2710", "Schornstein im Gebäude");
				Liste.Add("2720", "Turm im Gebäude");
				Liste.Add("9999", "Sonstiges");
			}
		} // Ende class AX_Bauart_Bauteil
	#endregion
}
