/*
 * A coded kind of gravity anomaly. Its eight allowed codes and their texts sit in one static list,
 * built once in the static constructor and shared by all instances. Each instance is created with
 * a four-space key, the element name art and the short name ART, and points its InterneListe at
 * that shared list.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_Schwereanomalie_Schwere_Art : PelroTro.VelbeTra.FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Schwereanomalie_Schwere_Art()
		{
			AX_Schwereanomalie_Schwere_Art.Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			AX_Schwereanomalie_Schwere_Art.Liste.Add("1000", "Geländereduktion (Reliefkorrektion)");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("2000", "Freiluftanomalie im System Potsdam 1909 - Normalschwere nach Helmert 1901 - Breite auf dem Krassowski-Ellipsoid");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("3000", "Freiluftanomalie im System Potsdam 1909 mit Geländereduktion (Fayeanomalie) - Normalschwere nach Helmert 1901 - Breite auf dem Krassowski-Ellipsoid");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("3100", "Freiluftanomalie nach Molodenski: Schwere (im System DHSN 96) im Oberflächenpunkt minus Normalschwere (Formel des GRS 80) im Telluroidpunkt");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("4000", "Bougueranomalie im System Potsdam 1909 mit Geländereduktion - Normalschwere nach Helmert 1901 - Breite auf dem Krassowski-Ellipsoid");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("5000", "Bougueranomalie im System DHSN 82 mit Freiluft- und Plattenreduktion - Normalschwere im GRS 80");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("6000", "Bougueranomalie im System DHSN 96 mit Freiluft- und Plattenreduktion - Normalschwere im GRS 80");
			AX_Schwereanomalie_Schwere_Art.Liste.Add("9998", "Art der Anomalie bzw. Reduktion unbekannt");
		}

		public AX_Schwereanomalie_Schwere_Art()
			: this("    ")
		{}

		/// <summary>
		/// Private, so the only way to create an instance is the public constructor, which always
		/// starts with the four-space key.
		/// </summary>
		private AX_Schwereanomalie_Schwere_Art(string schlüssel)
			: base(schlüssel, "art", "ART")
		{
			// All instances share this one list, so anything added to it is visible to every
			// instance.
			base.InterneListe = AX_Schwereanomalie_Schwere_Art.Liste;
		}
	}
}
