/*
 * Models a historical parcel without geometry, object type 17003, on top of the shared parcel core
 * data. Both constructors run Initialize, so the two identifier lists and the three relations
 * exist before the XmlReader constructor starts reading. AnalyseXML then fills them according to
 * the element's local name and passes every other element to the base class. GetPtoSignatur maps a
 * presentation kind to a signature code and label text.
 */
using PelroTro.VelbeTra;
using PelroTro;
using System.Collections.Generic;

namespace PelroTro.FenteNor {
	// Flurstück - Historisch - ohne Raumbezug, Objektart 17003

	public sealed class AX_HistorischesFlurstueckOhneRaumbezug : AX_Flurstueck_Kerndaten
	{
		public SortedList<string, string> vorgaengerFlurstueckskennzeichen { get; set; }
		public SortedList<string, string> nachfolgerFlurstueckskennzeichen { get; set; }
		public IFM_NAS_Relation istGebucht { get; set; }
		public IFM_NAS_Relation istHistGebucht { get; set; }
		public IFM_NAS_Relation gehoertAnteiligZu { get; set; }

		public AX_HistorischesFlurstueckOhneRaumbezug() : this(true) { }

		public AX_HistorischesFlurstueckOhneRaumbezug(bool leer) : base(leer) { Initialize(); }

		private void Initialize()
		{
			vorgaengerFlurstueckskennzeichen = new SortedList<string, string>();
			nachfolgerFlurstueckskennzeichen = new SortedList<string, string>();

			istGebucht = GetFM_NAS_Relation("istGebucht");
			istHistGebucht = GetFM_NAS_Relation("istHistGebucht");
			gehoertAnteiligZu = GetFM_NAS_Relation("gehoertAnteiligZu");
		}

		public AX_HistorischesFlurstueckOhneRaumbezug(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes( "AX_HistorischesFlurstueckOhneRaumbezug", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "vorgaengerFlurstueckskennzeichen":
					var V_Keys = xmlR.ReadElementContentAsString();
					// The identifier is both key and value, so the list stays sorted by it; the
					// same identifier read twice makes SortedList.Add throw an ArgumentException.
					vorgaengerFlurstueckskennzeichen.Add(V_Keys, V_Keys);
					break;
				case "nachfolgerFlurstueckskennzeichen":
					var N_Keys = xmlR.ReadElementContentAsString();
					nachfolgerFlurstueckskennzeichen.Add(N_Keys, N_Keys);
					break;
				case "istGebucht":
					istGebucht.Read_NAS_Relations(xmlR);
					break;
				case "istHistGebucht":
					istHistGebucht.Read_NAS_Relations(xmlR);
					break;
				case "gehoertAnteiligZu":
					gehoertAnteiligZu.Read_NAS_Relations(xmlR);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "17003"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override bool IsPtoSignatur
		{
			get { return true; }
		}
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur PS_Result = new PTO_Signatur();

			switch (art)
			{
				case "ZAE_NEN":
					bool Rechtszustand = false;
					// A missing abweichenderRechtszustand counts as false, so only an explicit
					// true value selects 4112 below.
					if (_abweichenderRechtszustand is object)
					{
						Rechtszustand = _abweichenderRechtszustand.Wert;
					}
					if (Rechtszustand == false)
					{
						PS_Result.Signatur =  "4111";
					}
					else
					{
						PS_Result.Signatur = "4112";
					}
					// The label stays unset when there is no flurstuecksnummer.
					if (flurstuecksnummer is object) PS_Result.Schriftinhalt = flurstuecksnummer.ToString();
					break;
				default:
					// Any other kind falls back to 4070 with the kind plus "???" as text, so "ABC"
					// gives "ABC???". It also logs a warning with this object's id.
					PS_Result.Signatur = "4070";
					PS_Result.Schriftinhalt = art + "???";
					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_HISTORISCHESFLURSTUECKOHNERAUMBEZUG.GETPTOSIGNATUR", LogEventType.Warning, " Art: " + art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", id);
					break;
			}
			return PS_Result;
		}

	}
}
