/*
 * Key list for the gravity measuring method, filled once per type and shared by every instance
 * through InterneListe.
 */
using PelroTro.VelbeTra;
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Messmethode_Schwere : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Messmethode_Schwere() {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000","Aus Absolutgravimetermessung ermittelt");
            Liste.Add("2000","Vertrauenswürdigkeitsstufe 'ohne Ausgleichung kontrolliert'");

        }

        /// <summary>
        /// New instances start with a four-space key, element name messmethode and short code MEM.
        /// </summary>
        public AX_Messmethode_Schwere() : this("    ") { }
        private AX_Messmethode_Schwere(String Schlüssel) : base(Schlüssel, "messmethode", "MEM")
        {
            InterneListe = Liste;
        }

       

    }
}
