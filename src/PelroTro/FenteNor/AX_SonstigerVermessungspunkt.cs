/*
 * Models another survey point, type 13003, on the network point base, with a free-text kind and
 * two relations. Initialize creates the relations, and AnalyseXML fills them and art by element
 * name. hat exposes one relation as a single securing point.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor {
	// Sonstiger Vermessungspunkt, Objektart 13003

	public sealed class AX_SonstigerVermessungspunkt : AX_Netzpunkt
	{
		public IFM_NAS_StringAttribut art { get; set;}
		private IFM_NAS_Relation _hat;
		public IFM_NAS_Relation mit { get; set;}

		public AX_SonstigerVermessungspunkt() : this(true) { }
		public AX_SonstigerVermessungspunkt(bool leer) : base(leer) { Initialize(); }
		private void Initialize()
		{
			_hat = GetFM_NAS_Relation("hat");
			mit = GetFM_NAS_Relation("mit");
		}
		public AX_SonstigerVermessungspunkt(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes( "AX_SonstigerVermessungspunkt", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					art = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ART");
					_AlleAttribute.Add(art);
					break;
				case "hat":
					_hat.Read_NAS_Relations(xmlR);
					break;
				case "mit":
					mit.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "13003"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override string KurzBezeichnung3Stellig { get { return "SVP"; } }
		/// <summary>
		/// Relation Sicherungspunkt
		/// </summary>
		public AX_Sicherungspunkt hat
		{
			get
			{
				AX_Sicherungspunkt Objekt = null;
		
				foreach (Igml_Object item in _hat.Objekte)
				{
					// Yields the last enumerated object, or null when the relation is empty; an
					// entry that is not a securing point makes the cast throw.
					var o = (AX_Sicherungspunkt)item;
					Objekt = o;
				}

				return Objekt;
			}

			set
			{
				// Unlike the setters in AX_Sicherungspunkt, this one adds without clearing, so
				// earlier entries stay in the relation; a null value throws on value.identifier.
				_hat.Add(value.identifier.id, value);
			}
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_SonstigerVermessungspunkt gml:id=\"" + id + "\">");

			base.Write_XML(xml_out, tabs + "\t");

			// mit and _hat always exist after Initialize, so only art needs a null check.
			mit.Write_XML(xml_out, tabs + "\t");
			if (art is object) art.Write_XML(xml_out, tabs + "\t");
			_hat.Write_XML(xml_out, tabs + "\t");

			xml_out.AppendLine(tabs + "</AX_SonstigerVermessungspunkt>");
		}
		public override bool IsPtoSignatur
		{
			get { return true; }
		}
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			// für alle Punkt_Kennungen
			PTO_Signatur PS_Result = new PTO_Signatur();

			// Here art is the parameter, which hides the art property. Both branches use 4071U;
			// only an unknown kind gets a "???" label and a warning, while PKN sets no label.
			switch (art)
			{
				case "PKN":
					PS_Result.Signatur = "4071U";
					break;
				default:
					PS_Result.Signatur = "4071U";
					PS_Result.Schriftinhalt = art + "???";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SONSTIGERVERMESSUNGSPUNKT.GETPTOSIGNATUR", LogEventType.Warning, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
					break;
			}
			return PS_Result;
		}

	}
}
