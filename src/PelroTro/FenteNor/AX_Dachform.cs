/*
 * Holds the roof-form code list. A static constructor fills one table of four-digit codes with
 * roof names, and every instance shares that table through InterneListe.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region AX_Dachform
	public sealed class AX_Dachform : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Dachform()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Flachdach");
			Liste.Add("2100", "Pultdach");
			Liste.Add("2200", "Versetztes Pultdach");
			Liste.Add("3100", "Satteldach");
			Liste.Add("3200", "Walmdach");
			Liste.Add("3300", "Krüppelwalmdach");
			Liste.Add("3400", "Mansardendach");
			Liste.Add("3500", "Zeltdach");
			Liste.Add("3600", "Kegeldach");
			Liste.Add("3700", "Kuppeldach");
			Liste.Add("3800", "Sheddach");
			Liste.Add("3900", "Bogendach");
			Liste.Add("4000", "Turmdach");
			Liste.Add("5000", "Mischform");
			Liste.Add("9999", "Sonstiges");
		}

		/// <summary>
		/// Starts the instance with a four-space placeholder key, which matches none of the listed
		/// codes.
		/// </summary>
		public AX_Dachform()
			: this("    ")
		{
		}

		private AX_Dachform(string schlüssel)
			: base(schlüssel, "dachform", "DAF")
		{
			InterneListe = Liste;
		}
	}
	#endregion

}
