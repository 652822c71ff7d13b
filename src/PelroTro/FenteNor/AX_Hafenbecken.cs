/*
 * Models a harbour-basin land-use object that is read from NAS XML and written back. It carries
 * two code-list attributes and an optional name. The XmlReader constructor runs Initialize through
 * the bool constructor, then ReadXmlNodes passes each child element to AnalyseXML. The getters
 * turn these attributes into layer names, texts and keys, while the signature members return fixed
 * symbol numbers and the "NAM" label.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
	public sealed class AX_Hafenbecken: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		public AX_Funktion_Hafenbecken funktion { get; set; }
		/// <summary>
		/// Stays null unless the XML holds a name element, which is why each reader of it checks
		/// for null first.
		/// </summary>
		public AX_Lagebezeichnung name { get; set; }
		public AX_Nutzung_Hafenbecken nutzung { get; set; }

		public AX_Hafenbecken() : this(true)
		{
		}

		public AX_Hafenbecken(bool leer) : base(leer)
		{
			Initialize();
		}



		//---------- StandardInitialize --------------------------------------------------------
		private void Initialize()
		{
			// Runs from the bool constructor, so both objects exist before ReadXmlNodes starts
			// writing keys into them, and Valid can be read without null checks.
			funktion = new AX_Funktion_Hafenbecken();
			nutzung = new AX_Nutzung_Hafenbecken();

			//fill jumptable
			m_JumpTablePto.Add("NAM", GetPtoSignaturNAM);
		}
		//---------- StandardInitialize --------------------------------------------------------

		public AX_Hafenbecken(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Hafenbecken", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			// Each recognised element is read into its attribute and also appended to
			// _AlleAttribute; any other element name goes to the base class.
			switch (xmlR.LocalName) 
			{
				case "funktion":
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(funktion);
					break;
				case "name":
					name = new AX_Lagebezeichnung(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;
				case "nutzung":
					nutzung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(nutzung);
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "44005"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override string LayerRing
		{
			get
			{
				string Layer = base.LayerRing;

				if (funktion.Valid)
				{
					// Each valid attribute appends "_" + key + "_" + layer text, funktion first,
					// so with both valid the result is base + "_" + funktion key + "_" + its text
					// + "_" + nutzung key + "_" + its text.
					Layer = Layer + "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				}
				if (nutzung.Valid)
				{
					Layer = Layer + "_" + nutzung.Schlüssel + "_" + nutzung.BeschreibungFürLayername;
				}
				return Layer;
			}
		}

		public override string NutzungsartAllgemein
		{
			get
			{
				return "Hafenbecken";
			}
		}
		public override string NutzungsartZusatz
		{
			get
			{
				// Null is returned when there is no name and nutzung is not valid; otherwise the
				// name comes first and the nutzung description follows after one space.
				String Zusatz = null;
				if (name != null)
				{
					Zusatz = name.LageBezeichnung;
				}
				if (nutzung.Valid)
				{
					if (Zusatz == null)
					{
						Zusatz = nutzung.Beschreibung;
					}
					else 
					{
						Zusatz = Zusatz + " " + nutzung.Beschreibung;
					}
				}

				return Zusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				if (funktion.Valid)
				{
					_NutzungsartNRWBeschreibung = funktion.Beschreibung;
				}
				return _NutzungsartNRWBeschreibung;
			}
		}

		public override string NutzungsartNRWSchlüssel6()
		{
			// Starts from "42000"; only funktion key "8810" yields "42010", and any other valid
			// key keeps "42000" and is passed with "FKT" to ReportNutzungsartNRWSchlüssel.
			_NutzungsartNRWSchlüssel = "42000";
			if (funktion.Valid)
			{
				switch (funktion.Schlüssel)
				{
					case "8810":_NutzungsartNRWSchlüssel = "42010";break;
					default: ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel); break;
				}
			}
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartNRWSchlüssel7()
		{
			_NutzungsartNRWSchlüssel = "42000000";
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "HAF";
				return _NutzungsartSNSchlüssel;
			}
		}

		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Hafenbecken gml:id=\"" + id + "\">");
			
			base.Write_XML(xml_out, tabs);
			
			funktion.Write_XML(xml_out, tabs);
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}
			nutzung.Write_XML(xml_out, tabs);
			



			xml_out.AppendLine("</adv:AX_Hafenbecken>");
		}


		//---------------------------------------
		//Signaturen IKS 499
		public override FM_ALKIS_SignaturNummern PosSignatur { get {
			FM_ALKIS_SignaturNummern Erg = new FM_ALKIS_SignaturNummern();
			Erg.FlächenSignaturName = "1410";
			Erg.LinienSignaturName = "2518";
			Erg.PunktSignaturName = "3490";

			return Erg;} }

		public override PPO_Signatur GetPpoSignatur(String ppoart)
		{
			PPO_Signatur temp = new PPO_Signatur() {
				 Signatur = "3490",
				 Positionierungsregel = "1105" };
			
			return temp;
		}


		public void GetPtoSignaturNAM(PTO_Signatur _PtoSignatur)
		{
			// The symbol "4211" is always set, but the label text is copied only when a name was
			// read.
			_PtoSignatur.Signatur = "4211";
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}
	}
}
