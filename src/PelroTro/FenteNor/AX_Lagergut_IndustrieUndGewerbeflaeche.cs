/*
 * Defines the fixed code list for the "lagergut" attribute with short code LGT. A static
 * constructor builds one list and fills it once, every instance shares that list, and each
 * instance starts with a four-space blank key.
 */
namespace PelroTro.FenteNor
{
    ///<summary>AX_Lagergut_IndustrieUndGewerbeflaeche</summary>
    public sealed class AX_Lagergut_IndustrieUndGewerbeflaeche: PelroTro.VelbeTra.FM_NAS_SchlüsselWerte { 

        public AX_Lagergut_IndustrieUndGewerbeflaeche():this("    ")
        {
        }

        private AX_Lagergut_IndustrieUndGewerbeflaeche(string schlüssel)
            : base(schlüssel, "lagergut", "LGT")
        {
            this.InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        ///<summary>static</summary>
        static AX_Lagergut_IndustrieUndGewerbeflaeche()
        {

            Liste = PelroTro.VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Main categories step by thousands from 1000 to 8000, and 9999 is the catch-all for
            // other stored goods.
            Liste.Add("1000", "Baustoffe");
            Liste.Add("2000", "Kohle");
            Liste.Add("3000", "Öl");
            Liste.Add("4000", "Erde");
            Liste.Add("5000", "Schutt");
            Liste.Add("6000", "Schlacke");
            Liste.Add("7000", "Abraum");
            Liste.Add("8000", "Schrott, Altmaterial");
            Liste.Add("9999", "Sonstiges");
        }
    }
}
