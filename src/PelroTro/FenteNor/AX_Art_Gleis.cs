/*
 * Key list for the art attribute of a track, holding the single key 1200; AX_Gleis checks for
 * exactly this key to pick its area and point signatures.
 */
namespace PelroTro.FenteNor
{
	/// <summary>
	/// Attribute 'art'
	/// </summary>
	public sealed class AX_Art_Gleis : VelbeTra.FM_NAS_SchlüsselWerte
	{
		#region Liste und Eigenschaften
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Art_Gleis()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1200", "Drehscheibe");
		}
		#endregion
		public AX_Art_Gleis():this("    ")
		{
		}
		private AX_Art_Gleis(string schlüssel):base(schlüssel, "art", "ART")
		{
			InterneListe = Liste;
		}
	}
}
