/*
 * Supplies the two-entry key list for a municipality's role, read and written under element name
 * rolle with short name ROL. Unlike the designation lists, each Add here also carries a longer
 * explanatory text after the label.
 */
using System;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_RolleDerGemeinde : FM_NAS_SchlüsselWerte
	{
		#region Fields
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		#endregion

		static AX_RolleDerGemeinde()
		{
			Liste.Add("5000", "Gemeinde, die sich einer erfüllenden Gemeinde bedient", "'Gemeinde, die sich einer erfüllenden Gemeinde bedient' umfasst in ei-nem Bundesland das Gebiet einer Gemeinde, die sich einer erfüllenden Gemeinde bedient.");
			Liste.Add("6000", "Erfüllende Gemeinde", "'Erfüllende Gemeinde' umfasst in einem Bundesland das Gebiet einer erfüllende Gemeinde, welche in einer vereinbarten Verwaltungsgemeinschaft die Aufgaben des Gemeindeverwaltungsverbands erfüllt.");
		}

		/// <summary>
		/// Starts with a four-space key outside the list until Schlüssel is set.
		/// </summary>
		public AX_RolleDerGemeinde() : this("    ")
		{
		}

		private AX_RolleDerGemeinde(String schlüssel)
			: base(schlüssel, "rolle", "ROL")
		{
			InterneListe = Liste;
		}
	}
}
