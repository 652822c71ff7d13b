/*
 * Models a heath land-use object whose only own attribute is an optional name, read from NAS XML
 * and written back. Its keys and descriptions are constants. The name feeds the additional
 * description, the XML output and the text handler registered in Initialize.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
	public sealed class AX_Heide: AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Null until a name element is read; readers check for it.
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }

		public AX_Heide() : this(true)
		{
		}

		public AX_Heide(bool leer) : base(leer)
		{
			Initialize();
		}

		//---------- StandardInitialize --------------------------------------------------------
		private void Initialize()
		{

			//fill jumptable
			m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
			// Registers the same handler a second time under the lower-case key, next to "NAM".
			m_JumpTablePto.Add("nam", GetPtoSignatur_NAM);
		}
		//---------- StandardInitialize --------------------------------------------------------

		public AX_Heide(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes("AX_Heide", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			// Only "name" is handled here; every other element goes to the base class.
			switch (xmlR.LocalName) 
			{
				case "name":
					name =  VelbeTra.gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					_AlleAttribute.Add(name);
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "43004"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public override string NutzungsartAllgemein
		{
			get
			{
				return "Heide";
			}
		}
		public override string NutzungsartZusatz
		{
			get
			{
				// Returns the name text, or null when no name was read.
				String Zusatz = null;
				if (name != null)
				{
					Zusatz = name.Text;
				}
				return Zusatz;
			}
		}

		public override string NutzungsartNRWBeschreibung
		{
			get 
			{
				_NutzungsartNRWBeschreibung = NutzungsartAllgemein;
				return _NutzungsartNRWBeschreibung;
			}
		}



		public override string NutzungsartNRWSchlüssel6() 
		{ 
			// A fixed five-digit key; no attribute of this object refines it.
			_NutzungsartNRWSchlüssel = "34000";
			return _NutzungsartNRWSchlüssel;
		}

		public override string NutzungsartNRWSchlüssel7() 
		{ 
			_NutzungsartNRWSchlüssel = "34000000";
			return _NutzungsartNRWSchlüssel;
		}


		public override string NutzungsartSNSchlüssel
		{
			get
			{
				_NutzungsartSNSchlüssel = "HEI";
				return _NutzungsartSNSchlüssel;
			}
		}

		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Heide gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			
			if (name != null)
			{
				name.Write_XML(xml_out, tabs);
			}

			xml_out.AppendLine("</adv:AX_Heide>");
		}


		//---------------------------------------
		//Signaturen IKS 499
		public override FM_ALKIS_SignaturNummern PosSignatur { get {
			FM_ALKIS_SignaturNummern Erg = new FM_ALKIS_SignaturNummern();
			Erg.FlächenSignaturName = "1404";
			Erg.LinienSignaturName = "2515";
			Erg.PunktSignaturName = "3474";
			// Besides the area, line and point symbols, this also sets the area placement rule
			// "1105", the same rule that GetPpoSignatur returns.
			Erg.PositionierungsregelFläche = "1105";
			return Erg;} }

		public override PPO_Signatur GetPpoSignatur(String ppoart)
		{
			PPO_Signatur temp = new PPO_Signatur() {
				 Signatur = "3474",
				 Positionierungsregel = "1105" };
			
			return temp;
		}


		public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
		{
			// The symbol "4209" is always set; the text is set only when a name exists.
			_PtoSignatur.Signatur = "4209";
			if (name != null)
			{
				_PtoSignatur.Schriftinhalt = name.Text;
			}
		}
	}
}
