/*
 * Models an open-pit, pit or quarry land-use object: it reads a name plus abbaugut and zustand
 * codes from XML, turns them into layer names, descriptive text and classification keys, and
 * writes them back as XML. The reader constructor chains to this(false), so Initialize creates
 * both code objects and registers the two text-signature handlers before ReadXmlNodes runs, and
 * ReadXmlNodes hands child elements to AnalyseXML. Every derived property reads only the stored
 * fields, and both NRW key methods overwrite the same inherited _NutzungsartNRWSchlüssel field, so
 * the most recent call decides its value.
 */
using System;
using System.Text;
using System.Security;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Tagebau, Grube, Steinbruch
	/// </summary>
	public sealed class AX_TagebauGrubeSteinbruch : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Stays null unless a name element was read; NutzungsartZusatz, Write_XML and
		/// GetPtoSignatur_NAM each test for null and then leave the name out.
		/// </summary>
		public string name { get; set; }

		/// <summary>
		/// Created in Initialize, so AnalyseXML can assign Schlüssel straight away without a null
		/// check.
		/// </summary>
		public AX_Abbaugut_TagebauGrubeSteinbruch abbaugut { get; set; }
		public AX_Zustand_TagebauGrubeSteinbruch zustand { get; set; }

		public AX_TagebauGrubeSteinbruch() : this (true) {}

		public AX_TagebauGrubeSteinbruch (bool leer) : base (leer)
		{
			// Runs for both constructors, so abbaugut and zustand exist before any XML is parsed.
			Initialize();
		}

		private void Initialize()
		{
			abbaugut = new AX_Abbaugut_TagebauGrubeSteinbruch( );
			zustand = new AX_Zustand_TagebauGrubeSteinbruch();
			// Registers the handler methods below by key in the inherited jump table, tying "AGT"
			// and "NAM" to GetPtoSignatur_AGT and GetPtoSignatur_NAM.
			m_JumpTablePto.Add( "AGT", new Action<PTO_Signatur>(GetPtoSignatur_AGT) );
			m_JumpTablePto.Add( "NAM", new Action<PTO_Signatur>(GetPtoSignatur_NAM) );
		}

		/// <summary>
		/// Passes false to the base, unlike the parameterless constructor, and then fills the
		/// object from the reader.
		/// </summary>
		public AX_TagebauGrubeSteinbruch (XmlReader xmlR) : this (false)
		{
			ReadXmlNodes("AX_TagebauGrubeSteinbruch", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "name":
					// ReadElementContentAsString consumes the whole element, moving the reader
					// past it.
					name = xmlR.ReadElementContentAsString();
					break;

				case "abbaugut":
					abbaugut.Schlüssel =  xmlR.ReadElementContentAsString();
					break;
				case "zustand":
					zustand.Schlüssel =  xmlR.ReadElementContentAsString();
					break;
				// Any element not handled here goes to the base class, which reads the shared
				// attributes.
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get
			{
				return "41005";
			}
		}

		public override string Objekt_Kurzbezeichnung
		{
			get
			{
				return "";
			}
		}

		public override string LayerRing
		{
			get
			{
				string Layername = base.LayerRing;
				// Uses IsSchlüssel rather than Valid, so a key is appended here whenever
				// IsSchlüssel reports one. Example: base "L", Schlüssel "1000", layer text "T"
				// gives "L_1000_T".
				if ( abbaugut.IsSchlüssel ) {
					Layername +="_" + abbaugut.Schlüssel + "_" + abbaugut.BeschreibungFürLayername;
				}
				if ( zustand.IsSchlüssel ) {
					Layername +="_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				}
				return Layername;
			}
		}

		public override string NutzungsartAllgemein
		{
			get
			{
				return "Tagebau, Grube, Steinbruch";
			}
		}

		public override string NutzungsartZusatz
		{
			get
			{
				// Parts are joined by single spaces and the result stays null when none is
				// present. Example: name "Nord" and a valid abbaugut described as "Sand" give
				// "Nord Sand".
				string NutzungsartZusatz = null;
				if ( name != null)
				{
					NutzungsartZusatz = name;
				}

				if ( abbaugut.Valid) {
					if ( NutzungsartZusatz == null)
					{
						NutzungsartZusatz = abbaugut.Beschreibung;
					}
					else
					{
						NutzungsartZusatz += " " + abbaugut.Beschreibung;
					}
				}

				if ( zustand.Valid ) {
					if ( NutzungsartZusatz == null)
					{
						NutzungsartZusatz = zustand.Beschreibung;
					}
					else
					{
						NutzungsartZusatz += " " + zustand.Beschreibung;
					}
				}
				return NutzungsartZusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				// Falls back to the general text, and a valid abbaugut description replaces it
				// completely instead of being appended.
				_NutzungsartNRWBeschreibung  = NutzungsartAllgemein;
				if ( abbaugut.Valid )
				{
					_NutzungsartNRWBeschreibung = abbaugut.Beschreibung;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		public override string NutzungsartNRWSchlüssel6( )
		{
			// "15000" is returned when abbaugut is not valid or its key is unlisted. The output
			// does not follow the input by a fixed offset: "1009" gives "15019", but "1011" gives
			// "15021" and "2010" gives "15041".
			_NutzungsartNRWSchlüssel = "15000";
			if ( abbaugut.Valid )
			{
				switch ( abbaugut.Schlüssel )
				{
					case "1000":
						_NutzungsartNRWSchlüssel = "15010";
					break;
					case "1001":
						_NutzungsartNRWSchlüssel = "15011";
					break;
					case "1002":
						_NutzungsartNRWSchlüssel = "15012";
					break;
					case "1003":
						_NutzungsartNRWSchlüssel = "15013";
					break;
					case "1004":
						_NutzungsartNRWSchlüssel = "15014";
					break;
					case "1005":
						_NutzungsartNRWSchlüssel = "15015";
					break;
					case "1006":
						_NutzungsartNRWSchlüssel = "15016";
					break;
					case "1007":
						_NutzungsartNRWSchlüssel = "15017";
					break;
					case "1008":
						_NutzungsartNRWSchlüssel = "15018";
					break;
					case "1009":
						_NutzungsartNRWSchlüssel = "15019";
					break;
					case "1011":
						_NutzungsartNRWSchlüssel = "15021";
					break;
					case "1012":
						_NutzungsartNRWSchlüssel = "15022";
					break;
					case "1013":
						_NutzungsartNRWSchlüssel = "15023";
					break;
					case "2000":
						_NutzungsartNRWSchlüssel = "15030";
					break;
					case "2001":
						_NutzungsartNRWSchlüssel = "15031";
					break;
					case "2002":
						_NutzungsartNRWSchlüssel = "15032";
					break;
					case "2003":
						_NutzungsartNRWSchlüssel = "15033";
					break;
					case "2004":
						_NutzungsartNRWSchlüssel = "15034";
					break;
					case "2005":
						_NutzungsartNRWSchlüssel = "15035";
					break;
					case "2006":
						_NutzungsartNRWSchlüssel = "15036";
					break;
					case "2007":
						_NutzungsartNRWSchlüssel = "15037";
					break;
					case "2008":
						_NutzungsartNRWSchlüssel = "15038";
					break;
					case "2009":
						_NutzungsartNRWSchlüssel = "15039";
					break;
					case "2010":
						_NutzungsartNRWSchlüssel = "15041";
					break;
					case "2011":
						_NutzungsartNRWSchlüssel = "15042";
					break;
					case "2012":
						_NutzungsartNRWSchlüssel = "15043";
					break;
					case "2013":
						_NutzungsartNRWSchlüssel = "15044";
					break;
					case "2014":
						_NutzungsartNRWSchlüssel = "15045";
					break;
					case "2015":
						_NutzungsartNRWSchlüssel = "15046";
					break;
					case "2016":
						_NutzungsartNRWSchlüssel = "15047";
					break;
					case "2017":
						_NutzungsartNRWSchlüssel = "15048";
					break;
					case "2018":
						_NutzungsartNRWSchlüssel = "15049";
					break;
					case "2019":
						_NutzungsartNRWSchlüssel = "15051";
					break;
					case "2020":
						_NutzungsartNRWSchlüssel = "15052";
					break;
					case "2021":
						_NutzungsartNRWSchlüssel = "15053";
					break;
					case "4000":
						_NutzungsartNRWSchlüssel = "15060";
					break;
					case "4010":
						_NutzungsartNRWSchlüssel = "15061";
					break;
					case "4020":
						_NutzungsartNRWSchlüssel = "15062";
					break;
					case "4021":
						_NutzungsartNRWSchlüssel = "15063";
					break;
					case "4022":
						_NutzungsartNRWSchlüssel = "15064";
					break;
					case "4030":
						_NutzungsartNRWSchlüssel = "15065";
					break;
					case "5000":
						_NutzungsartNRWSchlüssel = "15070";
					break;
					case "5001":
						_NutzungsartNRWSchlüssel = "15071";
					break;
					case "5002":
						_NutzungsartNRWSchlüssel = "15072";
					break;
					case "5005":
						_NutzungsartNRWSchlüssel = "15073";
					break;
					case "5007":
						_NutzungsartNRWSchlüssel = "15074";
					break;
					case "5008":
						_NutzungsartNRWSchlüssel = "15075";
					break;
					case "5009":
						_NutzungsartNRWSchlüssel = "15076";
					break;
					case "5010":
						_NutzungsartNRWSchlüssel = "15077";
					break;
					default:
						// An unlisted key is reported under "AGT", and the result keeps the
						// "15000" default.
						ReportNutzungsartNRWSchlüssel("AGT", abbaugut.Schlüssel);
					break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartNRWSchlüssel7( )
		{
			// Eight-digit variant with far fewer cases. A valid but unlisted key such as "1001" is
			// reported and returns "15000000".
			_NutzungsartNRWSchlüssel = "15000000";
			if ( abbaugut.Valid )
			{
				switch ( abbaugut.Schlüssel )
				{
					case "1000":
						_NutzungsartNRWSchlüssel = "15010000";
					break;
					case "1008":
						_NutzungsartNRWSchlüssel = "15010800";
					break;
					case "1009":
						_NutzungsartNRWSchlüssel = "15010900";
					break;
					case "2000":
						_NutzungsartNRWSchlüssel = "15020000";
					break;
					case "4021":
						_NutzungsartNRWSchlüssel = "15030300";
					break;
					case "5000":
						_NutzungsartNRWSchlüssel = "15040000";
					break;
					default:
						ReportNutzungsartNRWSchlüssel("AGT", abbaugut.Schlüssel);
					break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				// Constant regardless of abbaugut or zustand.
				_NutzungsartSNSchlüssel = "TS";
				return _NutzungsartSNSchlüssel;
			}
		}

		/// <summary>
		/// Element order is id, inherited content, name, abbaugut, zustand. The name is written
		/// with XML special characters escaped.
		/// </summary>
		public override void Write_XML( StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_TagebauGrubeSteinbruch gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			// SecurityElement.Escape replaces the XML special characters in the name. This line
			// uses a fixed tab, not the tabs argument.
			if ( name != null) {xml_out.AppendLine ( "\t<adv:name>" + SecurityElement.Escape(name) + "</adv:name>" );}
			// The code objects write their own elements, so the order of these calls sets the
			// element order in the output.
			abbaugut.Write_XML(xml_out, tabs);
			zustand.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_TagebauGrubeSteinbruch>");
		}

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				// Builds a new object on every access, so changes made by a caller are not kept.
				FM_ALKIS_SignaturNummern SignaturNummern = new FM_ALKIS_SignaturNummern();
				SignaturNummern.FlächenSignaturName = "1403";
				SignaturNummern.LinienSignaturName =  "2515";
				return SignaturNummern;
			}
		}

		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			// The ppoart argument is ignored, so every request gets the same signature.
			return new PPO_Signatur() {Signatur = "3407"};
		}

		public void GetPtoSignatur_AGT ( PTO_Signatur _PtoSignatur)
		{
			// Signatur is always set. Schriftinhalt is set only for a valid abbaugut, so otherwise
			// whatever the caller put there stays.
			_PtoSignatur.Signatur = "4140";
			if ( abbaugut.Valid )
			{
				_PtoSignatur.Schriftinhalt = "("+ abbaugut.Beschreibung + ")";
			}
		}

		public void GetPtoSignatur_NAM ( PTO_Signatur _PtoSignatur)
		{
			// Same pattern as the AGT handler, but the text is the raw name without brackets.
			_PtoSignatur.Signatur = "4141";
			if ( name != null )
			{
				_PtoSignatur.Schriftinhalt = name;
			}
		}
	}
}
