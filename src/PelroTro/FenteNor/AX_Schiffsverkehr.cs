/*
 * Models a shipping-traffic land-use object read from XML, with funktion, name and zustand as its
 * attributes. Initialize creates the funktion and zustand objects and registers the single PTO
 * handler under NAM. AnalyseXML fills these attributes by element name and records each one in
 * _AlleAttribute. The funktion key then selects the NRW codes and layer suffix. The zustand key
 * selects the line signature, and zustand text together with name forms the label.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
	public sealed class AX_Schiffsverkehr : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
    {
		#region Properties

		/// <summary>
		/// funktion and zustand are created in Initialize and only have their keys replaced while
		/// parsing, so other members use them without null checks.
		/// </summary>
		public AX_Funktion_Schiffsverkehr funktion { get; set; }
		public AX_Lagebezeichnung name { get; set; }
		public AX_Zustand_Schiffsverkehr zustand { get; set; }

        #endregion

        #region Constructors
        public AX_Schiffsverkehr() : this(true) { }
		public AX_Schiffsverkehr(bool leer) : base(leer)
		{
			Initialize();
		}
        public AX_Schiffsverkehr(XmlReader xmlR) : this(false) { ReadXmlNodes("AX_Schiffsverkehr", xmlR); }
		private void Initialize()
		{
			funktion = new AX_Funktion_Schiffsverkehr();
			zustand = new AX_Zustand_Schiffsverkehr();

			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}
		#endregion

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "funktion":
					// Reuses the existing object; a repeated element overwrites the key and adds
					// the same object to _AlleAttribute again.
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					base._AlleAttribute.Add(funktion);
					break;
				case "name":
					name = new AX_Lagebezeichnung(xmlR, "NAM");
					base._AlleAttribute.Add(name);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					base._AlleAttribute.Add(zustand);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		/// <summary>
		/// Liefert die ALKIS-Objektartennummer
		/// </summary>
        public override string Objektart { get { return "42016"; } }
		/// <summary>
		/// Lebenslange eindeutige, unveränderliche und identifizierende Bezeichnung des Objektes.
		/// </summary>
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override string LayerRing
		{
			get
			{
				// Example: base "X" with valid funktion and zustand gives "X_" + funktion key +
				// "_" + its layer text + "_" + zustand key + "_" + its layer text; each invalid
				// part is skipped.
				string funktion_3 = base.LayerRing;
				if (funktion.Valid) { funktion_3 += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername; }
				if (zustand.Valid) { funktion_3 += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername; }
				return funktion_3;
			}
		}
		public override string NutzungsartAllgemein { get { return "Schiffsverkehr"; } }
        public override string NutzungsartZusatz
        {
            get
            {
                // Name comes first and zustand text is appended after a space; the result is null
                // if neither is available.
                string nzus = null;
                if (name != null) { nzus = name.LageBezeichnung; }

				if (zustand.Valid)
				{
					if (nzus == null) { nzus = zustand.Text; }
					else { nzus += " " + zustand.Text; }
				}

				return nzus;
            }
        }
		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (funktion.Valid) { _NutzungsartNRWBeschreibung = funktion.Beschreibung; }
				return _NutzungsartNRWBeschreibung;
			}
		}
		public override string NutzungsartNRWSchlüssel6()
		{
			// The description assigned here is recomputed by the NutzungsartNRWBeschreibung getter
			// on each read. A valid key without a case keeps 26000 and is reported.
			_NutzungsartNRWSchlüssel = "26000";
			_NutzungsartNRWBeschreibung = "Schiffsverkehr";
			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					// 2341 is mapped only in this six-digit variant.
					case "2341":
						_NutzungsartNRWSchlüssel = "26001";
						break;
					case "5610":
						_NutzungsartNRWSchlüssel = "26010";
						break;
					case "5620":
						_NutzungsartNRWSchlüssel = "26020";
						break;
					case "5630":
						_NutzungsartNRWSchlüssel = "26030";
						break;
					case "5640":
						_NutzungsartNRWSchlüssel = "26040";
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
			// Only 5610 and 5620 have cases; every other valid key, including 2341, 5630 and 5640,
			// is reported and keeps 24000000.
			_NutzungsartNRWSchlüssel = "24000000";
			_NutzungsartNRWBeschreibung = "Schiffsverkehr";
			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "5610":
						_NutzungsartNRWSchlüssel = "24020100";
						break;
					case "5620":
						_NutzungsartNRWSchlüssel = "24020200";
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
				_NutzungsartSNSchlüssel = "SV";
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
			xml_out.AppendLine("<adv:AX_Schiffsverkehr gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out, tabs);
			funktion.Write_XML(xml_out, tabs);
			if (name != null) { name.Write_XML(xml_out, tabs); }
			// funktion and zustand are written unconditionally, while name is written only when it
			// was read.
			zustand.Write_XML(xml_out, tabs);

			xml_out.AppendLine("</adv:AX_Schiffsverkehr>");
		}
		/// <summary>
		/// Liefert die Eigenschaft der Position signatur im Kartenrahmen
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern svg_map_signature_list = new FM_ALKIS_SignaturNummern();

				// Line signature 2516 only for zustand key 4000; an invalid zustand or any other
				// key gives 2515. No area signature is set.
				if (zustand.Valid)
				{
					switch (zustand.Schlüssel)
					{
						default: svg_map_signature_list.LinienSignaturName = "2515"; break;
						case "4000": svg_map_signature_list.LinienSignaturName = "2516"; break;
					}
				}
				else { svg_map_signature_list.LinienSignaturName = "2515"; }

				return svg_map_signature_list;
			}
		}
		/// <summary>
		/// Liefert die Eigenschaft der passenden Signatur anhand der schlüsselnummer im Kartenrahmen
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur PPO_Sig = new PPO_Signatur();
			// Has no cases, so every call returns a new PPO_Signatur with nothing set.
			switch (ppoart)
			{
				default:
					{
						break;
					}
			}
			return PPO_Sig;
		}
		public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
		{
			// The signature is always 4141; text is copied only when name and its LageBezeichnung
			// are both non-null.
			_PtoSignatur.Signatur = "4141";
			if (name != null) { if (name.LageBezeichnung != null) { _PtoSignatur.Schriftinhalt = name.LageBezeichnung; } }
		}
	}
}
