/*
 * Represents a water-level height point. AnalyseXML reads the single hoeheDesWasserspiegels value
 * as a real attribute with identifier HWS and registers it in _AlleAttribute, leaving every other
 * element to the base class. Write_XML emits that value after the base content. The presentation
 * members return fixed point signature 3623 and text signature 4102, and use the height's text as
 * the label when asked for HWS.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Wasserspiegelhöhe
	/// </summary>
	public sealed class AX_Wasserspiegelhoehe : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Höhe des Wasserspiegels
		/// </summary>
		public IFM_NAS_RealAttribut hoeheDesWasserspiegels { get; set; }

		public AX_Wasserspiegelhoehe()
			: this(true)
		{
		}

		/// <summary>
		/// No Initialize step runs here. hoeheDesWasserspiegels stays null until the element is
		/// read, which is why Write_XML and GetPtoSignatur check it.
		/// </summary>
		public AX_Wasserspiegelhoehe(bool leer)
			: base(leer)
		{
		}


		public AX_Wasserspiegelhoehe(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_Wasserspiegelhoehe", xmlR);
		}


		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{

				case "hoeheDesWasserspiegels":
					// The value is also added to _AlleAttribute. A repeated element overwrites the
					// property but adds another entry to that collection.
					hoeheDesWasserspiegels = gml_Object.GetFM_NAS_RealAttribut(xmlR, "HWS");
					_AlleAttribute.Add(hoeheDesWasserspiegels);
					break;
				default:
					{
						base.AnalyseXML(xmlR);
						break;
					}
			}
		}

		#region gemeinsame Member

		/// <summary>
		/// The fixed object-type code for this class. The short name is empty.
		/// </summary>
		public override string Objektart { get { return "57001"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		#endregion // Member
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_Wasserspiegelhoehe gml:id=\"" + base.id + "\">");
			base.Write_XML(xml_out, tabs);
			if (hoeheDesWasserspiegels != null) hoeheDesWasserspiegels.Write_XML(xml_out, tabs);
			xml_out.AppendLine("</adv:AX_Wasserspiegelhoehe>");
		}
		#region PointOfPosition
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern PosSymbol = new FM_ALKIS_SignaturNummern();
				// A point signature only, with no area or line signature set.
				PosSymbol.PunktSignaturName = "3623";
				return PosSymbol;
			}
		}
		#endregion PointOfPosition
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur ppo = new PPO_Signatur();
			// The result is 3623 whatever art is passed.
			ppo.Signatur = "3623";
			return ppo;

		}

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			pto.Signatur = "4070";

			switch (art)
			{
				case "HWS":
					pto.Signatur = "4102";
					if (this.hoeheDesWasserspiegels != null)
					{
						// Two checks apply. If the attribute is missing or its Text is null,
						// Schriftinhalt stays unset and the label is empty.
						if (this.hoeheDesWasserspiegels.Text != null)
						{
							pto.Schriftinhalt = this.hoeheDesWasserspiegels.Text;
						}
					}
					break;
				default:
					// Any other art still gets 4102, but is reported through the base class.
					pto.Signatur = "4102";
					base.ReportGetPtosignatur(art, pto);
					break;
			}
			return pto;
		}
	}
}
