/*
 * Defines the condition key of structures in water areas. It has the same keys 2100 and 4000 and
 * the same zustand/ZUS tags as for railway facilities, but it keeps them without long descriptions
 * in its own static list.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Die Datenart beinhaltet den Zustand des Bauwerks im Gewässerbereich.
    /// </summary>
    public sealed class AX_Zustand_BauwerkImGewaesserbereich : VelbeTra.FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
        static AX_Zustand_BauwerkImGewaesserbereich()
        {
            Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen");
            Liste.Add("4000", "Im Bau");
        }

        public AX_Zustand_BauwerkImGewaesserbereich() : this("    ")
        {
        }

        private AX_Zustand_BauwerkImGewaesserbereich(string schlüssel)
                        : base(schlüssel, "zustand", "ZUS")
        {
            InterneListe = Liste;
        }
    }
}
