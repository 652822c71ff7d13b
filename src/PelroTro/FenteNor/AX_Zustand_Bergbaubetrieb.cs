using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
	/// <summary>
	/// 'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Bergbaubetrieb nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.
	/// </summary>
	public sealed class AX_Zustand_Bergbaubetrieb : FM_NAS_SchlüsselWerte {
		private static global::IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Zustand_Bergbaubetrieb() {
			// Built once and shared by every instance; the capacity of 2 matches the two codes
			// added below.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("2100","Außer Betrieb, stillgelegt, verlassen","'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich der Bergbaubetrieb nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("8000","Erweiterung, Neuansiedlung","");
		}
		/// <summary>
		/// Starts with a four-space key, the same width as the listed codes.
		/// </summary>
		public AX_Zustand_Bergbaubetrieb() : this("    ") { }
		
		private AX_Zustand_Bergbaubetrieb(string schlüssel) : base(schlüssel,"zustand","ZUS") {
			InterneListe = Liste;
		}
	}
}
