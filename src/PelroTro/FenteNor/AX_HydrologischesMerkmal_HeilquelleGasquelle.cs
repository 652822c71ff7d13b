/*
 * Key list for the hydrologischesMerkmal attribute of a spring, code HYD, with keys 4000 and 5000.
 * AX_HeilquelleGasquelle parses and writes this value, but none of its signature methods read it.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attribute 'hydrologischesMerkmal'
	/// </summary>
	public sealed class AX_HydrologischesMerkmal_HeilquelleGasquelle : VelbeTra.FM_NAS_SchlüsselWerte
	{
		#region Liste und Eigenschaften
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_HydrologischesMerkmal_HeilquelleGasquelle()
		{
			Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(2);
			Liste.Add("4000", "Ständig schüttend");
			Liste.Add("5000", "Nicht ständig schüttend");
		}
		#endregion
		public AX_HydrologischesMerkmal_HeilquelleGasquelle():this("    ")
		{
		}
		private AX_HydrologischesMerkmal_HeilquelleGasquelle(string schlüssel):base(schlüssel, "hydrologischesMerkmal", "HYD")
		{
			InterneListe = Liste;
		}
	}
}
