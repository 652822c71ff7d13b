/*
 * Models a square land-use object read from XML and derives its layer name, NRW and SN use codes,
 * map signatures and XML output from the parsed attributes. Construction runs Initialize first,
 * which creates the funktion object, the regional-language collection and the PTO jump-table
 * entries, so the reader constructor can parse into them. AnalyseXML handles one element by its
 * local name, stores the value and records it in _AlleAttribute. Nearly every derived property
 * branches on funktion.Valid and funktion.Schlüssel. Only name, zweitname and funktion feed the
 * label text.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{	
    public sealed class AX_Platz : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
		/// <summary>
		/// Collects every regionalsprache element read, while the regionalsprache property keeps
		/// only the last one; Write_XML writes from this collection.
		/// </summary>
		private IFM_NAS_StringAttribute regionalsprachen;

		// Eigenschaften
		public IFM_NAS_SchlüsselWerte funktion { get; set; }
		public AX_Lagebezeichnung name { get; set; }
		public IFM_NAS_StringAttribut strassenschluessel { get; set; }
		public IFM_NAS_StringAttribut zweitname { get; set; }
		public IFM_NAS_StringAttribut regionalsprache { get; set; }

        // Konstruktoren
		public AX_Platz() : this(true) { }
		/// <summary>
		/// Both constructor paths reach Initialize, so funktion is set before any member reads it
		/// without a null check.
		/// </summary>
		public AX_Platz(bool leer) : base(leer)
		{
			Initialize();
		}
        /// <summary>
        /// Chaining to this(false) runs Initialize before ReadXmlNodes, so the funktion object and
        /// jump table exist before any element is parsed.
        /// </summary>
        public AX_Platz(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Platz", xmlR); }

		private void Initialize()
		{
			funktion = new AX_Funktion_Platz();
			regionalsprachen = gml_Object.GetStringAttribute();

			// Registers handlers under the codes ZNM and FKT so PTO creation can be dispatched by
			// code to GetPtoSignatur_ZNM and GetPtoSignatur_FKT.
			m_JumpTablePto.Add("ZNM", GetPtoSignatur_ZNM);
			m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
		}

        public override void AnalyseXML(XmlReader xmlR)
        {
            // Element names without a case here fall through to the base class.
            switch (xmlR.LocalName)
            {
                case "funktion":
                    // The funktion object is reused and only its key is replaced, so a repeated
                    // funktion element overwrites the key and adds the same object to
                    // _AlleAttribute again.
                    funktion.Schlüssel = xmlR.ReadElementContentAsString();
					base._AlleAttribute.Add(funktion);
                    break;
				case "name":
					name = new AX_Lagebezeichnung(xmlR, "NAM");
					base._AlleAttribute.Add(name);
					break;
				case "strassenschluessel":
					strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					base._AlleAttribute.Add(strassenschluessel);
					break;
				case "zweitname":
					zweitname = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ZNM");
					base._AlleAttribute.Add(zweitname);
					break;
				case "regionalsprache":
					regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
					base._AlleAttribute.Add(regionalsprache);
					// Also appended to the collection, so repeated regionalsprache elements are
					// all kept for output.
					regionalsprachen.Add(regionalsprache);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		/// <summary>
		/// Liefert die ALKIS-Objektartennummer
		/// </summary>
		public override string Objektart
		{
			get { return "42009"; }
		}
		/// <summary>
		/// Lebenslange eindeutige, unveränderliche und identifizierende Bezeichnung des Objektes.
		/// </summary>
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		public override string LayerRing
		{
			get
			{
				// Example: base "X" with a valid key 5130 gives "X_5130_" followed by
				// BeschreibungFürLayername; an invalid funktion leaves the base value unchanged.
				string funktion_3 = base.LayerRing;
				if (funktion.Valid) { funktion_3 += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername; }
				return funktion_3;
			}
		}
		public override string NutzungsartAllgemein
		{
			get { return "Platz"; }
		}
		public override string NutzungsartZusatz
		{
			get
			{
				// Returns null when neither name nor zweitname was read, only the available text
				// when one is present, and both joined by a space when both are present.
				string nzus = null;
				if (name != null) { nzus = name.LageBezeichnung; }
				if (zweitname != null)
				{
					if (nzus == null) { nzus = zweitname.Text; }
					else { nzus += " " + zweitname.Text; }
				}
				return nzus;
			}
		}
		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				// Falls back to "Platz" when funktion is not valid.
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (funktion.Valid) { _NutzungsartNRWBeschreibung = funktion.Beschreibung; }
				return _NutzungsartNRWBeschreibung;
			}
		}
		public override string NutzungsartNRWSchlüssel6()
        {
			// Default code; a valid key without a case keeps it and is reported. 5360 has a case
			// only in NutzungsartNRWSchlüssel7, so here it stays 23000 and is reported.
			_NutzungsartNRWSchlüssel = "23000";
			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5130":
						_NutzungsartNRWSchlüssel = "23010";
						break;
					case "5310":
						_NutzungsartNRWSchlüssel = "23020";
						break;
					case "5320":
						_NutzungsartNRWSchlüssel = "23030";
						break;
					case "5330":
						_NutzungsartNRWSchlüssel = "23040";
						break;
					case "5340":
						_NutzungsartNRWSchlüssel = "23050";
						break;
					case "5350":
						_NutzungsartNRWSchlüssel = "23060";
						break;
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}
		public override string NutzungsartNRWSchlüssel7()
		{
			// Default code; unlike NutzungsartNRWSchlüssel6 this mapping also has a case for 5360,
			// and unmatched valid keys are reported.
			_NutzungsartNRWSchlüssel = "21030000";
			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5130":
						_NutzungsartNRWSchlüssel = "21030100";
						break;				
					case "5310":
						_NutzungsartNRWSchlüssel = "21030200";
						break;
					case "5320":
						_NutzungsartNRWSchlüssel = "21030300";
						break;
					case "5330":
						_NutzungsartNRWSchlüssel = "21030400";
						break;
					case "5340":
						_NutzungsartNRWSchlüssel = "21030500";
						break;
					case "5350":
						_NutzungsartNRWSchlüssel = "21030600";
						break;
					case "5360":
						_NutzungsartNRWSchlüssel = "21030700";
						break;
					default:
						ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
						break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}
		public override string NutzungsartSNSchlüssel
		{
			get
			{
				// Constant regardless of funktion.
				_NutzungsartSNSchlüssel = "PL";
				return _NutzungsartSNSchlüssel;
			}
		}
		/// <summary>
		/// Schreibt den XML-Output ins übergebene StringBuilder
		/// </summary>
		/// <param name="xml_out"></param>
		/// <param name="tabs"></param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Writes the base content first, then funktion always, the optional attributes only
			// when they were read, and finally each collected regional language with one extra
			// tab.
			xml_out.AppendLine("<adv:AX_Platz gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			if (name != null) { name.Write_XML(xml_out, tabs); }
			if (strassenschluessel != null) { strassenschluessel.Write_XML(xml_out, tabs); }
			if (zweitname != null) { zweitname.Write_XML(xml_out, tabs); }
			foreach (IFM_NAS_StringAttribut rsprt in regionalsprachen) { rsprt.Write_XML(xml_out, tabs + "\t"); }
			xml_out.AppendLine("</adv:AX_Platz>");
		}
		/// <summary>
		/// Liefert die Eigenschaft der Position signatur im Kartenrahmen
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern svg_map_signature_list = new FM_ALKIS_SignaturNummern();
				// Defaults for every square; only key 5130 replaces the area signature.
				svg_map_signature_list.FlächenSignaturName = "1702";
				svg_map_signature_list.LinienSignaturName = "2515";
				if (funktion.Valid)
				{
					if (funktion.Schlüssel == "5130") { svg_map_signature_list.FlächenSignaturName = "1414"; }
				}

				return svg_map_signature_list;
			}
		}
		/// <summary>
		/// Liefert die Eigenschaft der passenden Signatur anhand der schlüsselnummer im Kartenrahmen
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur PPO_Sig = new PPO_Signatur();
			// Only "FKT" yields a signature; any other ppoart returns an empty PPO_Signatur.
			// funktion.Valid is not checked here, and unmatched keys are reported.
			switch (ppoart)
			{
				case "FKT":
					{
						switch (funktion.Schlüssel)
						{
							case "5310":
								{
									PPO_Sig.Signatur = "3432";
									break;
								}
							case "5320":
								{
									PPO_Sig.Signatur = "3434";
									break;
								}
							case "5330":
								{
									PPO_Sig.Signatur = "3436";
									break;
								}
							default:
								{
									ReportGetPpoSignatur(ppoart, funktion.Schlüssel);
									break;
								}
						}
						break;
					}
				default:
					{
						break;
					}
			}
			return PPO_Sig;
		}
		/// <summary>
		/// Wird aus der Dictionary Jumptable aufgerufen, wenn auf diesem objekt ein PTO gebildet werden soll
		/// </summary>
		public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
		{
			// The 4100 default stays when funktion is invalid or its key has no case;
			// Schriftinhalt is set only for 5130, 5340 and 5350.
			_PtoSignatur.Signatur = "4100";

			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5130":
						{
							_PtoSignatur.Signatur = "4100";
							_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
							break;
						}
					case "5340":
					case "5350":
						{
							_PtoSignatur.Signatur = "4140";
							_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
							break;
						}
				}
			}
		}
		/// <summary>
		/// Wird aus der Dictionary Jumptable aufgerufen, wenn auf diesem objekt ein PTO gebildet werden soll
		/// </summary>
		public void GetPtoSignatur_ZNM(PTO_Signatur _PtoSignatur)
		{
			// The signature is set even without zweitname; in that case Schriftinhalt is left as
			// it was.
			_PtoSignatur.Signatur = "4141";

			if (zweitname != null) { _PtoSignatur.Schriftinhalt = zweitname.Text; }
		}
	}
}
