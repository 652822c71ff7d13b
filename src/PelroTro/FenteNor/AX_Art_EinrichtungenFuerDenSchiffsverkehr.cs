/*
 * Defines the key list for the art attribute of AX_EinrichtungenFuerDenSchiffsverkehr: seven keys,
 * each with a short name and a description, held in one static list that all instances share.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// WertearttypEnum
	/// </summary>
	public sealed class AX_Art_EinrichtungenFuerDenSchiffsverkehr : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Art_EinrichtungenFuerDenSchiffsverkehr()
		{
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(6);
			Liste.Add("1410", "Bake", "'Bake' ist ein festgegründetes pfahl- oder gittermastartiges Schifffahrtszeichen mit Kennung durch Form oder Form und Farbe.");
			Liste.Add("1420", "Leuchtfeuer", "'Leuchtfeuer' sind Anlagen, die ein Feuer tragen, das über den ganzen Horizont oder in festgelegten Sektoren oder Richtungen gezeigt wird und die bei Tage als Körperzeichen dienen.");
			Liste.Add("1430", "Kilometerstein", "'Kilometerstein' ist ein Punkt mit einem festen Wert im Netz der Gewässer, der in der Örtlichkeit durch eine Markierung (z.B. Kilometerstein) repräsentiert wird.");
			Liste.Add("1440", "Tafel an Gewässern", "");
			Liste.Add("1450", "Pricke", "");
			Liste.Add("1460", "Anleger", "'Anleger' ist eine feste oder schwimmende Einrichtung zum Anlegen von Schiffen.");
			// Key 9999 selects point signature 3640 in both the owner's PosSignatur and its
			// GetPpoSignatur.
			Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Art bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
		}
		public AX_Art_EinrichtungenFuerDenSchiffsverkehr() : this("    ") { }
		/// <summary>
		/// 'art' is the element name the owner's AnalyseXML matches, and 'ART' is the code its
		/// GetPpoSignatur accepts.
		/// </summary>
		private AX_Art_EinrichtungenFuerDenSchiffsverkehr(string schlüssel)
			: base(schlüssel, "art", "ART")
		{
			// Every instance points at the same static list, which the static constructor fills
			// once before the first instance exists.
			InterneListe = Liste;
		}

	}
}
