/*
 * Represents a building record (object type 31001X) read from a flat GebaeudeBauwerk element whose
 * children are kept as raw strings or attributes. The XmlReader constructor calls ReadXmlNodes
 * with the element name and only then Finish. That order matters: Finish combines funktion,
 * gebnutzbez and rellage, which are only all known once reading ends. The remaining members turn
 * the gebaeudefunktion, weitereGebaeudefunktion, bauart and lage keys into layer names, line and
 * area signatures, point-text and polygon signature numbers. They also give Roman storey counts
 * through ToRoman, which AX_Bauteil calls as well.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

using Polygon=System.Collections.Generic.List<System.Drawing.PointF>;
using Polygons=System.Collections.Generic.List<System.Collections.Generic.List<System.Drawing.PointF>>;

namespace PelroTro.FenteNor
{
	public sealed class GebaeudeBauwerk: AX_Gebaeude_Kerndaten,IAX_GebaeudeBauwerk
	{
		#region Public Member
		/// <summary>
		/// Only Initialize assigns the object; the GFK property changes its key.
		/// </summary>
		public AX_Gebaeudefunktion gebaeudefunktion
		{	private set;
			get;
		}
		
		public AX_Bauart_Bauteil bauart
		{	
			get;
			set;
		}
		
		private AX_Weitere_Gebaeudefunktion weitereGebaeudefunktion;
		/// <summary>
		/// funktion, gebnutzbez and rellage hold raw XML text until Finish applies them.
		/// </summary>
		private string funktion;
		private string gebnutzbez;
		private string rellage;
		private IFM_NAS_StringAttribut gmdschl;
		private string lagebeztxt;
		private IFM_NAS_StringAttribut name;
		/// <summary>
		/// PosSignatur sets both flags to true at its start, before testing them.
		/// </summary>
		private bool GuterZustand;
		private bool GuteQualität;
		/// <summary>
		/// Liefert null, wenn das Attribute nicht versorgt wurde
		/// </summary>
		public string Name
		{
			get{ if(name != null)
				{	return name.Text;}
				else
				{return null;}
			}
		}
		#endregion

		#region Konstruktor, Initialize
		public GebaeudeBauwerk():this( true) {}
		public GebaeudeBauwerk(bool leer):base(leer)
		{
			Initialize();
		}
		
		void Initialize()
		{
			// All three key objects are created here, so LayerRing, GFK and the PPO lookups use
			// them without null checks.
			gebaeudefunktion = new AX_Gebaeudefunktion();
			bauart = new AX_Bauart_Bauteil();
			weitereGebaeudefunktion = new AX_Weitere_Gebaeudefunktion();
		}

		public GebaeudeBauwerk(XmlReader xmlR):this(false)
		{
			ReadXmlNodes("GebaeudeBauwerk",xmlR);
			// Finish runs after every element has been read, because it combines values taken from
			// several different elements.
			Finish();
		}
		#endregion

		#region public override void AnalyseXML(XmlReader xmlR)
		override public void AnalyseXML(XmlReader xmlR)
		{
			switch(xmlR.LocalName)
			{
				case "oid":
					// oid sets the inherited id used in messages and in the written gml:id.
					id = xmlR.ReadElementContentAsString();
				break;
				case "aktualit":
				// The aktualit value is read only to move the reader past the element; it is not
				// stored.
				var t = xmlR.ReadElementContentAsString();
				break;
				case "funktion":
					funktion = xmlR.ReadElementContentAsString();
				break;
				case "gmdschl":
					gmdschl = gml_Object.GetFM_NAS_StringAttribut(xmlR,"GMS");
					_AlleAttribute.Add(gmdschl);
				break;
				case "rellage":
					rellage = xmlR.ReadElementContentAsString();
				break;
				case "lagebeztxt":
					lagebeztxt = xmlR.ReadElementContentAsString();
				break;
				case "gebnutzbez":
					gebnutzbez = xmlR.ReadElementContentAsString();
				break;
				case "gfkzshh":
					var s = xmlR.ReadElementContentAsString();
					// The function key is set only when the value has 10 characters and starts
					// with 31001. The sixth character is skipped and the last four become the key,
					// e.g. "31001_2000" gives 2000. Any other value is consumed and ignored.
					if(s.Length == 10)
					{
						var isfunkt = (s.Substring(0,5) == "31001");
						if(isfunkt)
						{
							var schl = s.Substring(6,4);
							gebaeudefunktion.Schlüssel = schl;
							_AlleAttribute.Add(gebaeudefunktion);
						}
					}
				break;
				case "name":
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
				break;
				
				
				default:
				{
					base.AnalyseXML(xmlR);
				}
				break;
			}
		}

		void Finish()
		{
			// When gebnutzbez is "Bauteil", funktion becomes the bauart description through
			// SchlüsselBeschreibung, not its key. For any other gebnutzbez, funktion is not used
			// here.
			switch(gebnutzbez)
			{
				case "Bauteil":
					if(funktion != null)
					{bauart.SchlüsselBeschreibung = funktion;}
					break;
			}
			if(rellage != null)
			{
				// rellage sets the description of the inherited lageZurErdoberflaeche.
				lageZurErdoberflaeche.SchlüsselBeschreibung = rellage;
			}
		}
		#endregion

		#region public override string Objektart { get;}
		/// <summary>
		/// Appears in message text and in composed fallback PPO names, e.g. "31001X_GFK_1234".
		/// </summary>
		public override string Objektart { get {return "31001X";}}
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
				// Each key object adds its key and layer description only when IsSchlüssel holds,
				// in the order function, further function, bauart.
				if(gebaeudefunktion.IsSchlüssel){r = r + "_" + gebaeudefunktion.Schlüssel + "_" + gebaeudefunktion.BeschreibungFürLayername;}
				if(weitereGebaeudefunktion.IsSchlüssel)
				{r = r + "_" + weitereGebaeudefunktion.Schlüssel + "_" + weitereGebaeudefunktion.BeschreibungFürLayername;}
				if(bauart.IsSchlüssel){r = r + "_" + bauart.Schlüssel + "_" + bauart.BeschreibungFürLayername;}

				return r;
			}
		}
		#endregion

		#region public string GFK
		/// <summary>
		/// Liefert den Schlüssel 
		/// </summary>
		public string GFK
		{
			// Reads and writes the gebaeudefunktion key directly, so setting GFK affects
			// LayerRing, PosSignatur and the GFK polygon lookup.
			get{ return gebaeudefunktion.Schlüssel;}
			set{gebaeudefunktion.Schlüssel = value;}
		}
		#endregion

		#region public override void Write_XML(StringBuilder xml_out, string tabs)
		public override void Write_XML (StringBuilder xml_out, string tabs)
		{
			
			// Unlike AX_Bauteil, the element written is AX_Gebaeude, and the nested content is
			// indented one more tab.
			xml_out.AppendLine(tabs + "<AX_Gebaeude gml:id=\"" + id + "\">");
			
			
			base.Write_XML( xml_out, tabs + "\t");
			gebaeudefunktion.Write_XML( xml_out, tabs + "\t");
			weitereGebaeudefunktion.Write_XML( xml_out, tabs + "\t");

			Write_XMLKern(xml_out,tabs);
		}
		#endregion

		#region public override void Accept(IFeatureMemberVisitorInterface visitor)
		public override void Accept(IFeatureMemberVisitorInterface visitor)
		{
			// Objects with no lagebeztxt are not passed to the visitor at all.
			if(lagebeztxt != null)
			{
				visitor.Visit((IAX_GebaeudeBauwerk)this);
			}
		}
		#endregion


		#region public override LPO_Signatur GetLPOSignatur(string art)
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur r = new LPO_Signatur();
			// Only "Anpfeilung" sets a signature; any other art returns an LPO_Signatur with
			// nothing set.
			if(art == "Anpfeilung")
			{
				r.Signatur = "2004";
			}
			return r;
		}
		#endregion

		#region public override FM_ALKIS_SignaturNummern PosSignatur { get; }
		/// <summary>
		/// Gibt die Signatur-Flächensignaturnr. für diese Danteneigenschaft
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				var rueck = new FM_ALKIS_SignaturNummern();
				var gfk = gebaeudefunktion;				
				GuterZustand = true;
				GuteQualität = true;
				string art;
				if(lageZurErdoberflaeche == null){art ="    ";}
				else {art = lageZurErdoberflaeche.Schlüssel;}
				// The line signature starts at 2505. Without a lageZurErdoberflaeche the position
				// key is taken as four spaces, which the switches below treat as its own case.
				rueck.LinienSignaturName = "2505";
				if(gfk != null)
				{
					string schl = gfk.Schlüssel;
					// The first digit of the function key picks the area symbol, so 2000 gives
					// 1304. An empty key picks no area symbol.
					var k = string.IsNullOrEmpty(schl) ? "" : schl.Substring(0,1);
					switch(k)
					{
						case "1": //Wohngebäude
							rueck.FlächenSignaturName = "1301";
							break;
						
						case "2": //Gewerbe u. Industrie
							rueck.FlächenSignaturName = "1304";
							break;
						
						case "3": //Gebäude f. öffentl. Zwecke
							rueck.FlächenSignaturName = "1309";
							break;
							
						case "4": //Landwirtschaftliches Gebäude
							// Key group 4 only changes the line signature, and the k != "4" check
							// below skips every position-based adjustment for it.
							rueck.LinienSignaturName = "2507";
							break;

						case "9": // Gebäude für Sport u. Erholung
							rueck.FlächenSignaturName = "1304";
							break;

					}
					
					if(k != "4")
					{
						if(GuterZustand)
						{
							switch(art)
							{
								case "    ":
									if(GuteQualität){rueck.LinienSignaturName = "2505";}
									else
									{rueck.LinienSignaturName = "8201";}
									break;
								case "1400":
									if(GuteQualität){rueck.LinienSignaturName = "2031";}
									else
									{rueck.LinienSignaturName = "8201";}
									break;
								default:
								break;
							}
						}
						else
						{
							switch(art)
							{
								case "    ":
								case "1400":
									rueck.LinienSignaturName = "2031";
									rueck.FlächenSignaturName = "    ";
									break;
							}
						}
						
						if(art == "1200")
						{
							rueck.LinienSignaturName = "2032";
							rueck.FlächenSignaturName = "    ";
						}
					}
				}
				return rueck;
			}
		}
		#endregion

		#region public string AOG_Roman
		public string AOG_Roman
		{
			get
			{
				// Same rules as AUG_Roman below, but for above-ground storeys: null when the
				// attribute is absent and an empty string when the text does not parse.
				string r=null;
				int no = 0;
				if(anzahlDerOberirdischenGeschosse != null)
				{
					string tmp = anzahlDerOberirdischenGeschosse.Text;
					int.TryParse(tmp, out no);
					r = ToRoman(no);
				}
				return r;
			}
		}
		#endregion

		#region public string AUG_Roman
		/// <summary>
		/// Liefert die römische Zahl für die Anzahl der unterirdischen Geschosse
		/// zur Präsentation des 31XXX-Objekts.
		/// </summary>
		public string AUG_Roman
		{
			get
			{
				string r=null;
				int no = 0;
				// A count that does not parse leaves no at 0, so the result is an empty string; a
				// negative count makes ToRoman throw.
				if(anzahlDerUnterirdischenGeschosse != null)
				{
					string tmp = anzahlDerUnterirdischenGeschosse.Text;
					int.TryParse(tmp, out no);
					r = ToRoman(no);
				}
				return r;
			}
		}
		#endregion

		#region public override PTO_Signatur GetPtoSignatur(string art)
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur r = new PTO_Signatur();
			switch(art)
			{
				case "HSNR":
					// The house number text comes from GetHausnummer applied to lagebeztxt.
					// Signature 4070 is set either way.
					r.Schriftinhalt = GetHausnummer(lagebeztxt);
					r.Signatur = "4070";
				break;
				
				case "NAM":
					// Without a name attribute, NAM returns a PTO_Signatur with neither signature
					// nor text set.
					if(name != null)
					{
						r.Signatur = "4074";
						r.Schriftinhalt = name.Text;
					}
				break;
				
				default:
					r.Signatur = "4070";
					ReportGetPtosignatur(art, r);
				break;
			}
			
			return r;
		}
		#endregion
		
		#region static internal string ToRoman(int number)
		/// <summary>
		/// Konvertiert eine normale Zahl in eine römische und gibt sie zurück.
		/// </summary>
		internal static string ToRoman(int number)
		{
			// Values below zero or above 3999 throw, and zero returns an empty string. Otherwise
			// the largest fitting numeral, including subtractive pairs such as CM and IV, is
			// emitted and the remainder converted recursively. For example, 1994 gives M, CM, XC,
			// IV, i.e. MCMXCIV.
			if ((number < 0) || (number > 3999)) throw new ArgumentOutOfRangeException("insert value betwheen 1 and 3999");
			if (number < 1) return string.Empty;            
			if (number >= 1000) return "M" + ToRoman(number - 1000);
			if (number >= 900) return "CM" + ToRoman(number - 900); 
			if (number >= 500) return "D" + ToRoman(number - 500);
			if (number >= 400) return "CD" + ToRoman(number - 400);
			if (number >= 100) return "C" + ToRoman(number - 100);            
			if (number >= 90) return "XC" + ToRoman(number - 90);
			if (number >= 50) return "L" + ToRoman(number - 50);
			if (number >= 40) return "XL" + ToRoman(number - 40);
			if (number >= 10) return "X" + ToRoman(number - 10);
			if (number >= 9) return "IX" + ToRoman(number - 9);
			if (number >= 5) return "V" + ToRoman(number - 5);
			if (number >= 4) return "IV" + ToRoman(number - 4);
			if (number >= 1) return "I" + ToRoman(number - 1);
			throw new ArgumentOutOfRangeException("something bad happened");
		}
		#endregion
	
		#region public override PPO_Signatur GetPpoSignatur(string art)
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur r = new PPO_Signatur();
			string gfk = null;
			string wgf = null;
			switch(art)
			{
				case "GFK":
					gfk = gebaeudefunktion.Schlüssel;
					// Looks the function key up in a fixed table in which several keys share a
					// signature. Keys not listed get a composed name plus a debug message.
					switch(gfk)
					{
						case "1223": r.Signatur = "8303"; break;
						case "2030": r.Signatur = "3300"; break;
						case "2056": r.Signatur = "3338"; break;
						case "2071": r.Signatur = "3302"; break;
						case "2072": r.Signatur = "3303"; break;
						case "2081": r.Signatur = "3305"; break;
						case "2092": r.Signatur = "3306"; break;
						case "2094": r.Signatur = "3308"; break;
						case "2211": r.Signatur = "8301"; break;
						case "2212": r.Signatur = "8031"; break;
						case "2213": r.Signatur = "8031"; break;
						case "2460": r.Signatur = "3309"; break;
						case "2461": r.Signatur = "3309"; break;
						case "2462": r.Signatur = "3309"; break;
						case "2465": r.Signatur = "3336"; break;
						// Key 2523 depends on the global AA_Objekt.IsRP flag and chooses RP3521
						// when it is set.
						case "2523": if(AA_Objekt.IsRP) {r.Signatur = "RP3521";}
									else {r.Signatur = "3521";}

								break; //Brunnen
						case "2527": r.Signatur = "8304"; break; // Wassersäule
						case "2612": r.Signatur = "3311"; break; // Garage
						case "3013": r.Signatur = "3312"; break; // Ufer-Schutz
						case "3032": r.Signatur = "3314"; break; //Solarkraftwerk
						case "3037": r.Signatur = "3315"; break; //Gasvorratsbehälter
						case "3041": r.Signatur = "3316"; break; //Windsonde
						case "3042": r.Signatur = "3317"; break; //Windrad
						case "3043": r.Signatur = "3318"; break; //Windkraftanlage
						case "3046": r.Signatur = "3319"; break; //Wasserwerk
						case "3047": r.Signatur = "3320"; break; //Wasserturm
						case "3051": case "3052": 	r.Signatur = "3321"; break; //Speicherbehälter Wasser/Öl
						case "3065": r.Signatur = "3323"; break; //Strommast
						case "3071": r.Signatur = "3324"; break; //Klärbecken
						case "3072": r.Signatur = "3326"; break; //Abdeckung Rieselfeld
						case "3094": r.Signatur = "3328"; break; //Kuppel Wetterrauader
						case "3095": r.Signatur = "3330"; break; // Bohrturm
						case "3097": r.Signatur = "3332"; break; // Gewächshaus aus fester Bausubstanz
						case "3221": r.Signatur = "3334"; break; // Tank 
						case "3290": r.Signatur = "3340"; break; // Mauer

						default: 
							r.Signatur = Objektart + "_" + art + "_" + gfk;
							NAS_Utility.ReportMessages("PELROTRO.FENTENOR.GEBAEUDEBAUWERK.GETPPOSIGNATUR",LogEventType.Debug,
								"PPO 31001 GFK:" + gfk  + " keine Signatur definiert!",id);
							break;
					}
					break;

				case "WGF":
					// The further-function key is mapped the same way, with its own table and the
					// same composed fallback.
					wgf = weitereGebaeudefunktion.Schlüssel;
					switch(wgf)
					{
						case "1000" : r.Signatur = "3300"; break;
						case "1010" : r.Signatur = "3302"; break;
						case "1020" : r.Signatur = "3303"; break;
						case "1030" : r.Signatur = "3305"; break;
						case "1040" : r.Signatur = "3306"; break;
						case "1050" : r.Signatur = "3308"; break;
						case "1060" : r.Signatur = "3336"; break;
						case "1070" : r.Signatur = "3309"; break;
						case "1080" : r.Signatur = "3311"; break;
						case "1090" : r.Signatur = "3312"; break;
						case "1110" : r.Signatur = "3314"; break;
						case "1130" : r.Signatur = "3315"; break;
						case "1140" : r.Signatur = "3318"; break;
						case "1150" : r.Signatur = "3319"; break;
						case "1160" : r.Signatur = "3320"; break;
						case "1170" : r.Signatur = "3338"; break;
						case "1180" : r.Signatur = "3324"; break;
						case "1190" : r.Signatur = "3321"; break;
						case "1200" : r.Signatur = "3340"; break;
						case "1210" : r.Signatur = "3323"; break;
						case "1220" : r.Signatur = "3342"; break;
						
						default: 
							r.Signatur = Objektart + "_" + art + "_" + wgf;
							NAS_Utility.ReportMessages("PELROTRO.FENTENOR.GEBAEUDEBAUWERK.GETPPOSIGNATUR",LogEventType.Debug,
								"PPO 31001 WGF:" + wgf  + " keine Signatur definiert! Nehme Vorgabe.",id);
							break;
					} // Ende switch(wgf
				break;
				

				case "top. Einmessung":
					// This art gets a named signature instead of a number.
					r.Signatur = "TopogrEinmessung";
				break;

				// Other art values return an empty PPO_Signatur without any message.
				default:
				break;
			}
			return r;
		}
		#endregion
	} // Ende public sealed class GebaeudeBauwerk:AX_Gebaeude_Kerndaten,IAX_GebaeudeBauwerk
}
