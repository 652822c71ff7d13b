/*
 * Models a securing point, type 13002, on the network point base, with two relations to a traverse
 * point and a survey point. Initialize creates both relations before any reading, and AnalyseXML
 * routes their elements to them. Typed properties expose each relation as a single object.
 * GetPtoSignatur derives the label from the point identifier.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor {
	// Sicherungspunkt, Objektart 13002

	public sealed class AX_Sicherungspunkt : AX_Netzpunkt
	{
		private IFM_NAS_Relation _gehoertZu;
		private IFM_NAS_Relation _beziehtSichAuf;

		public AX_Sicherungspunkt() : this(true) { }
		public AX_Sicherungspunkt(bool leer) : base(leer) { Initialize(); }
		private void Initialize()
		{
			_gehoertZu = GetFM_NAS_Relation("gehoertZu", 0, 1);
			_beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf", 0, 1);
		}
		public AX_Sicherungspunkt(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes( "AX_Sicherungspunkt", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "gehoertZu":
					_gehoertZu.Read_NAS_Relations(xmlR);
					break;
				case "beziehtSichAuf":
					_beziehtSichAuf.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "13002"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override string KurzBezeichnung3Stellig { get { return "SiP"; } }
		/// <summary>
		/// Relation Aufnahmepunkt
		/// </summary>
		public AX_Aufnahmepunkt gehoertZu 
		{
			get
			{
				// Returns the last object the relation enumerates, or null when it is empty. An
				// entry of another type makes the cast throw InvalidCastException.
				AX_Aufnahmepunkt Objekt = null;
		
				foreach (Igml_Object item in _gehoertZu.Objekte)
				{
					var o = (AX_Aufnahmepunkt)item;
					Objekt = o;
				}

				return Objekt;
			}

			set
			{
				// Clearing first keeps at most one related object; a null value throws on
				// value.identifier.
				_gehoertZu.Clear();
				_gehoertZu.Add(value.identifier.id, value);
			}
		}
		/// <summary>
		/// Relation Sonstiger Vermessungspunkt
		/// </summary>
		public AX_SonstigerVermessungspunkt beziehtSichAuf
		{
			get
			{
				// This reads the other relation as a single object in the same way as gehoertZu.
				AX_SonstigerVermessungspunkt Objekt = null;
		
				foreach (Igml_Object item in _beziehtSichAuf.Objekte)
				{
					var o = (AX_SonstigerVermessungspunkt)item;
					Objekt = o;
				}

				return Objekt;
			}
			set
			{
				_beziehtSichAuf.Clear();
				_beziehtSichAuf.Add(value.identifier.id, value);
			}
		}
		public override void Write_XML(StringBuilder xml_Out, string tabs)
		{
			xml_Out.AppendLine(tabs + "<AX_Sicherungspunkt gml:id=\"" + id + "\">");

			base.Write_XML(xml_Out, tabs + "\t");

			// Both relations are written even when empty, since Initialize always creates them;
			// what an empty relation emits is up to its own Write_XML.
			_gehoertZu.Write_XML(xml_Out, tabs + "\t");
			_beziehtSichAuf.Write_XML(xml_Out, tabs + "\t");

			xml_Out.AppendLine(tabs + "</AX_Sicherungspunkt>");
		}
		public override bool IsPtoSignatur
		{
			get { return true; }
		}
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			// für alle Punkt_Kennungen
			PTO_Signatur PS_Result = new PTO_Signatur();

			switch (art)
			{
				case "PKN":
					PS_Result.Signatur = "4071U";
					if (punktkennung.HasValue == true)
					{
						string PktKnNummer = punktkennung.Text;
						// Keeps the last six characters and then strips leading zeros, so
						// "325140001234" gives "001234" and then "1234". Text shorter than six
						// characters makes Substring throw.
						PktKnNummer = PktKnNummer.Substring(PktKnNummer.Length - 6);
						PS_Result.Schriftinhalt = PktKnNummer.TrimStart('0'); // nur wenn nicht gedreht werden soll
					}
					break;
				default:
					PS_Result.Signatur = "8112";
					PS_Result.Schriftinhalt = art + "???";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SICHERUNGSPUNKT.GETPTOSIGNATUR", LogEventType.Warning, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
					break;
			}
			return PS_Result;
		}

	}
}
