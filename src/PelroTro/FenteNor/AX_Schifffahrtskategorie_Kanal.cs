/*
 * Defines a fixed list of three shipping category codes, each with a label and a description,
 * built once in a static constructor; every instance passes its key and two names to the base
 * class and attaches that one shared list.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
	public sealed class AX_Schifffahrtskategorie_Kanal : FM_NAS_SchlüsselWerte {

		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Schifffahrtskategorie_Kanal() {
			// The capacity of 3 matches the three entries added below.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe( 3 );
			Liste.Add( @"1000", @"Binnenwasserstraße", @"'Binnenwasserstraße' ist ein oberirdisches Gewässer oder Küstengewässer, das gesetzlich für den Personen- und/oder Güterverkehr mit Schiffen bestimmt ist. Binnengewässer im Küstengebiet sind gegen das Küstengewässer gesetzlich abgegrenzt." );
			Liste.Add( @"2000", @"Seewasserstraße", @"'Seewasserstraße' ist ein als Wasserstraße gesetzlich festgelegter Teil eines Küstengewässers." );
			Liste.Add( @"3000", @"Landesgewässer mit Verkehrsordnung", @"'Landesgewässer mit Verkehrsordnung' ist eine Wasserstraße, die keine Binnenwasserstraße ist. Die Schiffbarkeit wird durch eine Landesverkehrsordnung geregelt." );
		}

		/// <summary>
		/// A new instance starts with a key of four spaces, not one of the listed codes.
		/// </summary>
		public AX_Schifffahrtskategorie_Kanal() : this( "    " ) {
		}

		private AX_Schifffahrtskategorie_Kanal( string schlüssel ) : base( schlüssel, @"schifffahrtskategorie", "SFK" ) {
			// Each instance receives the same static list rather than its own copy.
			InterneListe = Liste;
		}
	}
}
