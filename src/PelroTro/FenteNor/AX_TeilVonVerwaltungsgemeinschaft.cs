/*
 * Models a municipality's membership in an administrative community as a key-type value read from
 * XML. The constructor passes the reader and short name to the base, creates rolle, then reads
 * child elements so that AnalyseXML can set rolle's key and build schluessel. Most read-only
 * properties delegate to schluessel, and Name resolves the combined key against the catalogue held
 * by AX_Verwaltungsgemeinschaft.
 */
using System;
using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// AX_TeilVonVerwaltungsgemeinschaft (char. Type)
	/// </summary>
	public sealed class AX_TeilVonVerwaltungsgemeinschaft : _AX_Schluessel, IAX_TeilVonVerwaltungsgemeinschaft
	{
		#region Properties
		public AX_RolleDerGemeinde rolle { get; set; }

		public AX_Verwaltungsgemeinschaft_Schluessel schluessel { get; set; }

		public string GesamtSchlüssel
		{
			get { return schluessel.GesamtSchlüssel; }
		}

		public string Name
		{
			get
			{
				// Requires schluessel to be set; if no schluessel element was read,
				// GesamtSchlüssel hits a null reference before the catalogue is consulted.
				IAX_Katalogeintrag eintrag = AX_Verwaltungsgemeinschaft.KatalogEintrag[GesamtSchlüssel];
				return eintrag.Name;
			}
		}
		#endregion

		#region Constructors
		public AX_TeilVonVerwaltungsgemeinschaft(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// rolle must exist before ReadXmlNodes, because AnalyseXML assigns its key instead of
			// creating it.
			Initialize();
			ReadXmlNodes("AX_TeilVonVerwaltungsgemeinschaft", xmlR);
		}

		private void Initialize()
		{
			rolle = new AX_RolleDerGemeinde();
		}
		#endregion

		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "rolle":
					rolle.Schlüssel = xmlR.ReadElementContentAsString();
					// Adds rolle to the inherited _AlleAttribute collection once per rolle element
					// read.
					_AlleAttribute.Add(rolle);
					break;

				case "schluessel":
					schluessel = new AX_Verwaltungsgemeinschaft_Schluessel(xmlR, "SSL");
					break;

				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		public string Objektart
		{
			get { return "73025"; }
		}

		public string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		public string Land
		{
			get { return schluessel.land; }
		}

		public string Regierungsbezirk
		{
			get { return schluessel.regierungsbezirk; }
		}

		public string Kreis
		{
			get { return schluessel.kreis; }
		}

		public string Verwaltungsgemeinschaft
		{
			get { return schluessel.verwaltungsgemeinschaft; }
		}		

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_TeilVonVerwaltungsgemeinschaft>");
			if (schluessel != null)
			{
				xml_out.AppendLine(tabs + "\t<schluessel>");
				schluessel.Write_XML(xml_out, tabs + "\t\t");
				xml_out.AppendLine(tabs + "\t</schluessel>");
			}
			// rolle.Write_XML is called unconditionally, unlike schluessel, which is skipped when
			// null.
			rolle.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AX_TeilVonVerwaltungsgemeinschaft>");
		}

		public bool IsPtoSignatur
		{
			get { return true; }
		}

		public FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern pos = new FM_ALKIS_SignaturNummern();

				return pos;
			}
		}

		public PPO_Signatur GetPpoSignatur(string ppoart)
		{
			switch (ppoart)
			{
				default:
					return new PPO_Signatur();
			}
		}
	}
}
