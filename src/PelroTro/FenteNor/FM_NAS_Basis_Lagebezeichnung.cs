/*
 * Reads, holds and writes location descriptions (without house number, with pseudonumber, with
 * house number) and georeferenced building addresses as XML, and maps location descriptions to
 * presentation signatures. Each XmlReader constructor first chains to the bool constructor, so the
 * relation holders built in Initialize exist before ReadXmlNodes consumes the element. The
 * AnalyseXML overrides switch on the element's local name, fill a field or relation, and pass
 * every other name to the base class, which is how AX_Lage picks up lagebezeichnung. Write_XML
 * mirrors reading: opening tag with gml:id, base content one tab deeper, own fields, relations,
 * closing tag. Two classes also keep a static registry of read objects keyed by id.
 */
using System.Text;
using System.Collections.Generic;
using PelroTro;
using PelroTro.VelbeTra;

public static partial class Functions
{   
}


namespace PelroTro.FenteNor
{
	/// <summary>
	/// Location description without a house number; objects read from XML are collected in the
	/// static Liste.
	/// </summary>
	public sealed class AX_LagebezeichnungOhneHausnummer : PelroTro.FenteNor.AX_Lage
	{
		public string  	zusatzZurLagebezeichnung
		{
			get; set; 
		}	
		
				public string  	ortsteil
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	gehoertZu
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	beschreibt
		{
			get; set; 
		}	
		
				/// <summary>
				/// Registry of objects read from XML, sorted by id; it is filled only by the
				/// XmlReader constructor, never by the other constructors.
				/// </summary>
				static public   SortedList<string, PelroTro.FenteNor.AX_LagebezeichnungOhneHausnummer>  	Liste
		{
			get; set; 
		}	
		
		
		
		static AX_LagebezeichnungOhneHausnummer()
		{	
			Liste = new SortedList<string,AX_LagebezeichnungOhneHausnummer >();
		}
		
		/// <summary>
		/// Passes true as leer; only the XmlReader path passes false.
		/// </summary>
		public AX_LagebezeichnungOhneHausnummer():this(true)
		{
			
		}
		
		public AX_LagebezeichnungOhneHausnummer(bool leer) : 
						base(leer)
		{
			this.Initialize();
		}

		/// <summary>
		/// Registration happens after reading so the id is known; the indexer replaces an earlier
		/// object with the same id instead of throwing.
		/// </summary>
		public AX_LagebezeichnungOhneHausnummer(XmlReader xmlR):this(false)
		{
			this.ReadXmlNodes("AX_LagebezeichnungOhneHausnummer",xmlR);
			Liste[this.id] = this;	
		}
		
		/// <summary>
		/// The relation holders must exist before reading and writing, because AnalyseXML and
		/// Write_XML call them without null checks.
		/// </summary>
		private void Initialize()
		{
			this.gehoertZu = GetFM_NAS_Relation("gehoertZu",1,1000);
			this.beschreibt = GetFM_NAS_Relation("beschreibt",0,1000);
			
		}
		
		/// <summary>
		/// Unmatched names, including lagebezeichnung, go to AX_Lage and further up the hierarchy.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
		        {
					case "zusatzZurLagebezeichnung"	: zusatzZurLagebezeichnung = xmlR.ReadElementContentAsString(); break;
					case "ortsteil"	: ortsteil = xmlR.ReadElementContentAsString(); break;
					case "gehoertZu"	: gehoertZu.Read_NAS_Relations(xmlR); break;
					case "beschreibt"	: beschreibt.Read_NAS_Relations(xmlR); break;
						
					
					default: base.AnalyseXML(xmlR); break;
				}
		}
		
		
		public override string Objektart
		{
			get
			{
				// Fixed object type code for this class, returned regardless of content.
				return "12001";
			}
		}
		

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// Null optional strings are left out; present ones are XML-escaped with
		/// SecurityElement.Escape, so a value like "A&amp;B" is written as "A&amp;amp;B". Relations
		/// are always written.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_LagebezeichnungOhneHausnummer gml:id=\""+this.id+"\">");
			base.Write_XML(xml_out, tabs + "\t");
			if(this.zusatzZurLagebezeichnung != null)
			{ xml_out.AppendLine(tabs + "\t" + "<zusatzZurLagebezeichnung>"+System.Security.SecurityElement.Escape(this.zusatzZurLagebezeichnung)+"</zusatzZurLagebezeichnung>"); }
			if(this.ortsteil != null)
			{ xml_out.AppendLine(tabs + "\t" + "<ortsteil>"+System.Security.SecurityElement.Escape(this.ortsteil)+"</ortsteil>"); }
			this.gehoertZu.Write_XML(xml_out, tabs + "\t");
			this.beschreibt.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_LagebezeichnungOhneHausnummer>");
			
		}
		
		
		
		public override bool IsPtoSignatur{ get { return true; }  }
		
		/// <summary>
		/// The text starts as the location description's label when one is set, and the switch then
		/// picks the signature code. Only "Ort" replaces the text, with ortsteil when present. The
		/// string match is exact and case-sensitive; "Strasse" and "Straße" both give the same
		/// code. An unknown art, e.g. "Foo", gets code 4100, text "Foo???", and an error message
		/// carrying this id.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art) 
		{
						var PT = new PTO_Signatur();
			if(this.lagebezeichnung != null)
			{
				PT.Schriftinhalt = lagebezeichnung.LageBezeichnung;
			}
			switch(art)
			{
				case "Ort":
					PT.Signatur = "4160";
					if (this.ortsteil != null)
					{
						PT.Schriftinhalt = this.ortsteil.ToString();
					}
					break;
				case "Flur":
					PT.Signatur = "4160";
					break;
				case "FreierText":
					PT.Signatur = "4160";
					break;
					
				case "Gewanne":
					PT.Signatur = "4206";
					break;
					
				case "Strasse":
					PT.Signatur = "4107";
					break; 
				case "Straße":
					PT.Signatur = "4107";
					break; 
				case "Weg":
					PT.Signatur = "4107";
					break; 
				case "Platz":
					PT.Signatur = "4141";
					break;
				case "Bahnverkehr":
					PT.Signatur = "4141";
					break;
				case "Fliessgewaesser":
					PT.Signatur = "4117";
					break;
				case "StehendesGewaesser":
					PT.Signatur = "4117";
					break;
				case "BezKlassifizierungStrasse":
					PT.Signatur = "4140";
					break;
				case "LBZ":
					PT.Signatur = "4100";  
					break;
				default: 
					PT.Signatur = "4100";
					PT.Schriftinhalt = art + "???";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_LAGEBEZEICHNUNGOHNEHAUSNUMMER.GETPTOSIGNATUR", LogEventType.Error, " Art: "+art+". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);break;
				
			}
			return PT;
		}
	}

	/// <summary>
	/// Location description with a pseudonumber; unlike the other two it has no static registry,
	/// and its XmlReader constructor registers nothing.
	/// </summary>
	public sealed class AX_LagebezeichnungMitPseudonummer : PelroTro.FenteNor.AX_Lage
	{
		public string  	pseudonummer
		{
			get; set; 
		}	
		
				public string  	laufendeNummer
		{
			get; set; 
		}	
		
				public string  	ortsteil
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	gehoertZu
		{
			get; set; 
		}	
		
				
		public AX_LagebezeichnungMitPseudonummer():this(true)
		{
			
		}
		
		public AX_LagebezeichnungMitPseudonummer(bool leer) : 
						base(leer)
		{
			this.Initialize();
		}

		public AX_LagebezeichnungMitPseudonummer(XmlReader xmlR):this(false)
		{
			this.ReadXmlNodes("AX_LagebezeichnungMitPseudonummer",xmlR);
		}
		
		/// <summary>
		/// Only gehoertZu needs a holder here; Write_XML writes it unconditionally.
		/// </summary>
		private void Initialize()
		{
			this.gehoertZu = GetFM_NAS_Relation("gehoertZu");
			
		}
		
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
		        {
					case "pseudonummer"	: pseudonummer = xmlR.ReadElementContentAsString(); break;
					case "laufendeNummer"	: laufendeNummer = xmlR.ReadElementContentAsString(); break;
					case "ortsteil"	: ortsteil = xmlR.ReadElementContentAsString(); break;
					case "gehoertZu"	: gehoertZu.Read_NAS_Relations(xmlR); break;
						
					
					default: base.AnalyseXML(xmlR); break;
				}
		}
		
		
		public override string Objektart
		{
			get
			{
				return "12003";
			}
		}
		

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// pseudonummer and laufendeNummer are written on every call; a null value concatenates as
		/// an empty string, giving an empty element. ortsteil is optional and escaped.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_LagebezeichnungMitPseudonummer gml:id=\""+this.id+"\">");
			base.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "\t" + "<pseudonummer>"+this.pseudonummer+"</pseudonummer>");
			xml_out.AppendLine(tabs + "\t" + "<laufendeNummer>"+this.laufendeNummer+"</laufendeNummer>");
			if(this.ortsteil != null)
			{ xml_out.AppendLine(tabs + "\t" + "<ortsteil>"+System.Security.SecurityElement.Escape(this.ortsteil)+"</ortsteil>"); }
			this.gehoertZu.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_LagebezeichnungMitPseudonummer>");
			
		}
		
		
		
		public override bool IsPtoSignatur{ get { return true; }  }
		
		/// <summary>
		/// LNR and PNR set the same code and produce text only when pseudonummer is set; they
		/// differ only when laufendeNummer is missing. With pseudonummer "12" and laufendeNummer
		/// "3", both give "(3)"; with laufendeNummer null, LNR gives "(?)" and PNR gives "P12".
		/// "Ort" logs an error and sets text "Ort???". Any other art matches no case, so the object
		/// is returned with nothing set by this method.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art) 
		{
						var PT = new PTO_Signatur();
			switch(art)
			{
				case "LNR":
					PT.Signatur = "8124";
					if (this.pseudonummer != null)
					{
						if (this.laufendeNummer != null)
						{
							PT.Schriftinhalt = "("+this.laufendeNummer.ToString() + ")";
						}
						else
						{
							PT.Schriftinhalt = "(?)";
						}
					}
					break;
				case "PNR":
					PT.Signatur = "8124";
					if (this.pseudonummer != null)
					{
						if (this.laufendeNummer != null)
						{
							PT.Schriftinhalt = "("+this.laufendeNummer.ToString() + ")";
						}
						else
						{
							PT.Schriftinhalt = "P"+this.pseudonummer.ToString();
						}
					}
					break;
				case "Ort":
					PT.Signatur = "4160";
					PT.Schriftinhalt = art + "???";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_LAGEBEZEICHNUNGMITPSEUDONUMMER.GETPTOSIGNATUR", LogEventType.Error, " Art: "+art+". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);break;
				
			}
			return PT;
		}
	}

	/// <summary>
	/// Location description with a house number; it is the only class here that implements Accept
	/// for visitors and it keeps its own id registry.
	/// </summary>
	public sealed class AX_LagebezeichnungMitHausnummer : PelroTro.FenteNor.AX_Lage, IAX_LagebezeichnungMitHausnummer
	{
		public string  	hausnummer
		{
			get; set; 
		}	
		
				public string  	ortsteil
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	beziehtSichAuf
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	weistZum
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	gehoertZu
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	hat
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	beziehtSichAuchAuf
		{
			get; set; 
		}	
		
				/// <summary>
				/// Unsorted id lookup of every object read from XML since the last ResetListe.
				/// </summary>
				static public   Dictionary<string, PelroTro.FenteNor.AX_LagebezeichnungMitHausnummer>  	Liste
		{
			get; set; 
		}	
		
		
		static AX_LagebezeichnungMitHausnummer()
		{
			ResetListe();
		}
		
		/// <summary>
		/// Replaces the registry with a new empty dictionary; code still holding the previous
		/// dictionary keeps seeing the old entries.
		/// </summary>
		public static void ResetListe()
		{
			Liste = new Dictionary<string, AX_LagebezeichnungMitHausnummer>();
		}
		
		public AX_LagebezeichnungMitHausnummer():this(true)
		{
			
		}
		
		public AX_LagebezeichnungMitHausnummer(bool leer) : 
						base(leer)
		{
			this.Initialize();
		}

		/// <summary>
		/// Same order as the other registry: read first, then store under id, overwriting an
		/// existing entry with that id.
		/// </summary>
		public AX_LagebezeichnungMitHausnummer(XmlReader xmlR):this(false)
		{
			this.ReadXmlNodes("AX_LagebezeichnungMitHausnummer",xmlR);
			Liste[this.id] = this;	
		}
		
		private void Initialize()
		{
			this.beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
			this.weistZum = GetFM_NAS_Relation("weistZum");
			this.gehoertZu = GetFM_NAS_Relation("gehoertZu");
			this.hat = GetFM_NAS_Relation("hat");
			this.beziehtSichAuchAuf = GetFM_NAS_Relation("beziehtSichAuchAuf");
			
		}
		
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
		        {
					case "hausnummer"	: hausnummer = xmlR.ReadElementContentAsString(); break;
					case "ortsteil"	: ortsteil = xmlR.ReadElementContentAsString(); break;
					case "beziehtSichAuf"	: beziehtSichAuf.Read_NAS_Relations(xmlR); break;
					case "weistZum"	: weistZum.Read_NAS_Relations(xmlR); break;
					case "gehoertZu"	: gehoertZu.Read_NAS_Relations(xmlR); break;
					case "hat"	: hat.Read_NAS_Relations(xmlR); break;
					case "beziehtSichAuchAuf"	: beziehtSichAuchAuf.Read_NAS_Relations(xmlR); break;
						
					
					default: base.AnalyseXML(xmlR); break;
				}
		}
		
		
		public override string Objektart
		{
			get
			{
				return "12002";
			}
		}
		

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// hausnummer is written even when null, as an empty element; the five relations are
		/// written in a fixed order after ortsteil.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_LagebezeichnungMitHausnummer gml:id=\""+this.id+"\">");
			base.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "\t" + "<hausnummer>"+this.hausnummer+"</hausnummer>");
			if(this.ortsteil != null)
			{ xml_out.AppendLine(tabs + "\t" + "<ortsteil>"+System.Security.SecurityElement.Escape(this.ortsteil)+"</ortsteil>"); }
			this.beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
			this.weistZum.Write_XML(xml_out, tabs + "\t");
			this.gehoertZu.Write_XML(xml_out, tabs + "\t");
			this.hat.Write_XML(xml_out, tabs + "\t");
			this.beziehtSichAuchAuf.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_LagebezeichnungMitHausnummer>");
			
		}
		
		/// <summary>
		/// Double dispatch: calls the visitor overload for this concrete type.
		/// </summary>
		public override void Accept(IFeatureMemberVisitorInterface visitor)
		{
			visitor.Visit(this);
		}
		
		public override bool IsPtoSignatur{ get { return true; }  }
		
		/// <summary>
		/// lagebezeichnung is read without a null check, so it must be set, normally by reading
		/// XML, before this is called. Its label stays the text for every art except "HNR" with a
		/// house number set, where the house number replaces it. Only the spelling "Strasse" is
		/// matched; other arts, including "Straße", get code 4107 and an error message, keeping the
		/// label as text.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art) 
		{
						var PT = new PTO_Signatur();
			PT.Schriftinhalt = lagebezeichnung.LageBezeichnung;
			switch(art)
			{
				case "HNR":
					PT.Signatur = "8124";
					if (this.hausnummer != null)
					{
						PT.Schriftinhalt = this.hausnummer;
					}
					break;
				case "Ort":
					PT.Signatur = "8160";
					break;
					
				case "Gewanne":
					PT.Signatur = "4206";
					break;
					
				case "Strasse":
					PT.Signatur = "4107";
					break; 
				case "Weg":
					PT.Signatur = "4107";
					break; 
				case "Platz":
					PT.Signatur = "4141";
					break;
				case "Bahnverkehr":
					PT.Signatur = "4141";
					break;
				case "Fliessgewaesser":
					PT.Signatur = "4117";
					break;
				case "StehendesGewaesser":
					PT.Signatur = "4117";
					break;
				case "BezKlassifizierungStrasse":
					PT.Signatur = "4140";
					break;
				default: 
					PT.Signatur = "4107";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_LAGEBEZEICHNUNGMITHAUSNUMMER.GETPTOSIGNATUR", LogEventType.Error, " Art: "+art+". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);break;
				
			}
			return PT;
		}
	}

	/// <summary>
	/// Common base for the location description classes; it owns the lagebezeichnung attribute and
	/// its reading and writing.
	/// </summary>
	public  abstract class AX_Lage : AA_Objekt
	{
		public PelroTro.FenteNor.AX_Lagebezeichnung  	lagebezeichnung
		{
			get; set; 
		}	
		
		public AX_Lage():this(true)
		{
			
		}
		
		public AX_Lage(bool leer) : 
						base(leer)
		{
		}

		/// <summary>
		/// Reads nothing itself; the subclass constructors call ReadXmlNodes with their own element
		/// name.
		/// </summary>
		public AX_Lage(XmlReader xmlR):this(false)
		{
		}
		
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
		        {
					// Each lagebezeichnung element creates a new object, so a second occurrence
					// replaces the first.
					case "lagebezeichnung"	: lagebezeichnung =new AX_Lagebezeichnung(xmlR,"LBZ"); break;
					default: base.AnalyseXML(xmlR); break;
				}
		}
		/// <summary>
		/// Writes at the indentation the subclass passes, after the base content; lagebezeichnung
		/// is written without a null check, so an object built without reading one must have it
		/// assigned before writing.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			base.Write_XML(xml_out, tabs);
			lagebezeichnung.Write_XML(xml_out, tabs);
		}
		
		
	}

	/// <summary>
	/// Georeferenced building address: a set of string-coded address parts, a quality key, an
	/// optional postal address and two relations.
	/// </summary>
	public sealed class AX_GeoreferenzierteGebaeudeadresse : PelroTro.FenteNor.AX_FM_BasisGeometrieobjekt
	{
		public IFM_NAS_StringAttribut  	datensatznummer
		{
			get; set; 
		}	
		
				public AX_Qualitaet_Hauskoordinate  	qualitaetsangaben
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	land
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	regierungsbezirk
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	kreis
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	gemeinde
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	ortsteil
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	strassenschluessel
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	hausnummer
		{
			get; set; 
		}	
		
				public IFM_NAS_StringAttribut  	adressierungszusatz
		{
			get; set; 
		}	
		
				public PelroTro.FenteNor.AX_Post  	postalischeAdresse
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	hatAuch
		{
			get; set; 
		}	
		
				public IFM_NAS_Relation  	weistAuf
		{
			get; set; 
		}	
		
				
		public AX_GeoreferenzierteGebaeudeadresse():this(true)
		{
			
		}
		
		public AX_GeoreferenzierteGebaeudeadresse(bool leer) : 
						base(leer)
		{
			this.Initialize();
		}

		public AX_GeoreferenzierteGebaeudeadresse(XmlReader xmlR):this(false)
		{
			this.ReadXmlNodes("AX_GeoreferenzierteGebaeudeadresse",xmlR);
		}
		
		/// <summary>
		/// qualitaetsangaben gets a default object here because AnalyseXML only overwrites its key
		/// and Write_XML writes it unconditionally.
		/// </summary>
		private void Initialize()
		{
			this.qualitaetsangaben = new AX_Qualitaet_Hauskoordinate();
			this.hatAuch = GetFM_NAS_Relation("hatAuch");
			this.weistAuf = GetFM_NAS_Relation("weistAuf");
			
		}
		
		/// <summary>
		/// Each attribute is built from the element with its short code and also appended to
		/// _AlleAttribute, so the collection follows document order. A repeated element replaces
		/// the field but adds another entry to _AlleAttribute. qualitaetsangaben keeps the same
		/// object and only its key changes.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
		        {
					case "datensatznummer"	: datensatznummer = gml_Object.GetFM_NAS_StringAttribut(xmlR,"DSN");_AlleAttribute.Add(datensatznummer); break;
					case "qualitaetsangaben"	: qualitaetsangaben.Schlüssel = xmlR.ReadElementContentAsString();_AlleAttribute.Add(qualitaetsangaben); break;
					case "land"	: land = gml_Object.GetFM_NAS_StringAttribut(xmlR,"LAN");_AlleAttribute.Add(land); break;
					case "regierungsbezirk"	: regierungsbezirk = gml_Object.GetFM_NAS_StringAttribut(xmlR,"RBZ");_AlleAttribute.Add(regierungsbezirk); break;
					case "kreis"	: kreis = gml_Object.GetFM_NAS_StringAttribut(xmlR,"KRS");_AlleAttribute.Add(kreis); break;
					case "gemeinde"	: gemeinde = gml_Object.GetFM_NAS_StringAttribut(xmlR,"GMD");_AlleAttribute.Add(gemeinde); break;
					case "ortsteil"	: ortsteil = gml_Object.GetFM_NAS_StringAttribut(xmlR,"OTT");_AlleAttribute.Add(ortsteil); break;
					case "strassenschluessel"	: strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR,"SSS");_AlleAttribute.Add(strassenschluessel); break;
					case "hausnummer"	: hausnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR,"HNR");_AlleAttribute.Add(hausnummer); break;
					case "adressierungszusatz"	: adressierungszusatz = gml_Object.GetFM_NAS_StringAttribut(xmlR,"ADZ");_AlleAttribute.Add(adressierungszusatz); break;
					case "postalischeAdresse"	: postalischeAdresse =new AX_Post(xmlR,"POA");_AlleAttribute.Add(postalischeAdresse); break;
					case "hatAuch"	: hatAuch.Read_NAS_Relations(xmlR); break;
					case "weistAuf"	: weistAuf.Read_NAS_Relations(xmlR); break;
					default: base.AnalyseXML(xmlR); break;
				}
		}
		
		
		public override string Objektart
		{
			get
			{
				return "12006";
			}
		}
		

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}
		
		/// <summary>
		/// Attributes never read stay null and are skipped; qualitaetsangaben and both relations
		/// are always written, in the fixed order below.
		/// </summary>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_GeoreferenzierteGebaeudeadresse gml:id=\""+this.id+"\">");
			base.Write_XML(xml_out, tabs + "\t");
			if (this.datensatznummer != null){this.datensatznummer.Write_XML(xml_out, tabs + "\t");}
			this.qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
			if (this.land != null){this.land.Write_XML(xml_out, tabs + "\t");}
			if (this.regierungsbezirk != null){this.regierungsbezirk.Write_XML(xml_out, tabs + "\t");}
			if (this.kreis != null){this.kreis.Write_XML(xml_out, tabs + "\t");}
			if (this.gemeinde != null){this.gemeinde.Write_XML(xml_out, tabs + "\t");}
			if (this.ortsteil != null){this.ortsteil.Write_XML(xml_out, tabs + "\t");}
			if (this.strassenschluessel != null){this.strassenschluessel.Write_XML(xml_out, tabs + "\t");}
			if (this.hausnummer != null){this.hausnummer.Write_XML(xml_out, tabs + "\t");}
			if (this.adressierungszusatz != null){this.adressierungszusatz.Write_XML(xml_out, tabs + "\t");}
			if (this.postalischeAdresse != null){this.postalischeAdresse.Write_XML(xml_out, tabs + "\t");}
			this.hatAuch.Write_XML(xml_out, tabs + "\t");
			this.weistAuf.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_GeoreferenzierteGebaeudeadresse>");
			
		}
		
	}

	
}


namespace PelroTro.FenteNor
{

	/// <summary>
	/// Key list for house-coordinate quality; all instances share one static value list with three
	/// keys.
	/// </summary>
	public sealed class AX_Qualitaet_Hauskoordinate : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte 
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static AX_Qualitaet_Hauskoordinate()
		{
			// The list is filled once per type, before first use, and each instance refers to it
			// rather than copying it.
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add ("1000","gebaeudeumring (A)");
			Liste.Add ("2000","innerhalbFlurstueck (B)");
			Liste.Add ("3000","interpoliert (C)");
			
		}
		
		/// <summary>
		/// Starts with a key of four spaces, which is none of the three listed keys, until reading
		/// assigns a real key.
		/// </summary>
		public AX_Qualitaet_Hauskoordinate():this("    ")
		{
		}
	
		/// <summary>
		/// Passes the element name and the short code to the base, then points the instance at the
		/// shared list.
		/// </summary>
		private AX_Qualitaet_Hauskoordinate(string schlüssel) : 
				base(schlüssel,"qualitaetsangaben","QUA")
		{
			InterneListe = Liste;
		}
	}
}
