/*
 * Three sealed classes each define a fixed list of codes for one field, mapping a four-digit key
 * to a label and sometimes a description. Each class fills its static list once in its static
 * constructor. Every instance then points the base class's InterneListe at that shared list. The
 * public parameterless constructor passes a blank four-character key to the private one.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_Funktion_Hafenbecken : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// The field initializer runs before the static constructor body, so Liste exists when the
		/// entries are added.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		static AX_Funktion_Hafenbecken()
		{
			Liste.Add("8810", "Sportboothafenbecken");
		}

		public AX_Funktion_Hafenbecken() : this("    ")
		{
		}

		/// <summary>
		/// Being private, this is reachable only through the parameterless constructor; the base
		/// receives the key plus the field name and short code.
		/// </summary>
		AX_Funktion_Hafenbecken(string schlüssel) : base(schlüssel, "funktion", "FKT")
		{
			base.InterneListe = Liste;
		}
	}
}

namespace PelroTro.FenteNor
{
	public sealed class AX_Nutzung_Hafenbecken : FM_NAS_SchlüsselWerte
	{
		static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
		static AX_Nutzung_Hafenbecken()
		{
			Liste.Add("1000", "Zivil", "'Zivil' bedeutet, "+
			                                        "dass 'Hafenbecken' privaten oder öffentlichen Zwecken dient und nicht militärisch genutzt wird.");
			Liste.Add("2000", "Militärisch", "'Militärisch' bedeutet, "+
			                                        "dass 'Hafenbecken' nur von Streitkräften genutzt wird.");
			Liste.Add("3000", "Teils zivil, teils militärisch", "'Teils zivil, teils militärisch' bedeutet, "+
			          "dass 'Hafenbecken' sowohl zivil als auch militärisch genutzt wird.");
		}

		public AX_Nutzung_Hafenbecken() : this("    ")
		{
		}

		AX_Nutzung_Hafenbecken(string schlüssel) : base(schlüssel, "nutzung", "NTZ")
		{
			base.InterneListe = Liste;
		}
	}
}

namespace PelroTro.FenteNor
{
	public sealed class AX_Zustand_Halde : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Built with the constructor directly rather than the factory used by the other two
		/// classes.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste = new FM_NAS_SchlüsselWerte_WerteListe(2);

		static AX_Zustand_Halde()
		{
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, " +
			                                                           "dass sich die Halde nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("8000", "Erweiterung, Neuansiedlung");
		}

		public AX_Zustand_Halde():this("    ")
		{
		}

		AX_Zustand_Halde(string schlüssel) : base(schlüssel, "zustand", "ZUS")
		{
			base.InterneListe = Liste;
		}
	}
}
