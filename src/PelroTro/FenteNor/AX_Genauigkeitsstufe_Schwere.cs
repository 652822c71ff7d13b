/*
 * Key list for the accuracy level of a gravity value, built once in the static constructor and
 * shared by all instances through InterneListe.
 */
using PelroTro.VelbeTra;
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Genauigkeitsstufe_Schwere : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Genauigkeitsstufe_Schwere() {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000","Standardabweichung S kleiner 20 10-8m s-2");
            Liste.Add("2000","Standardabweichung S kleiner gleich 100 10-8m s-2");
            Liste.Add("3000","Standardabweichung S groesser 100 10-8m s-2");
            Liste.Add("4000","Als Schwereanschlusspunkt ungeeignet");

        }

        /// <summary>
        /// Starts with a four-space key; the element name is genauigkeitsstufe and the short code
        /// SGS.
        /// </summary>
        public AX_Genauigkeitsstufe_Schwere() : this("    ") { }
        private AX_Genauigkeitsstufe_Schwere(String Schlüssel) : base(Schlüssel, "genauigkeitsstufe", "SGS")
        {
            InterneListe = Liste;
        }

       

    }
}
