/*
 * Key list for the reliability level of a gravity value. Each entry carries a label and an extra
 * explanatory text, and the list is built once and shared by every instance.
 */
using PelroTro.VelbeTra;
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    internal sealed class AX_Vertrauenswuerdigkeit_Schwere : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Vertrauenswuerdigkeit_Schwere() {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1100","Vertrauenswürdigkeitsstufe 'Ausgleichung'","Die Identität der Anschlusspunkte ist überprüft. Die Zuverlässigkeitskriterien sind durch Ausgleichung und durch mathematisch-statistiche Testverfahren festgestellt.");
            Liste.Add("1200","Vertrauenswürdigkeitsstufe 'ohne Ausgleichung kontrolliert'","\tDie Zuverlässigkeitskriterien sind auf andere Weise (z.B. durch Vergleich von Schwereanomalien) festgestellt.");
            Liste.Add("1300","Vertrauenswürdigkeitsstufe 'unkontrolliert'","Der Schwerewert ist nicht unabhängig überprüft.");




        }

        /// <summary>
        /// New instances start with a four-space key under element name vertrauenswuerdigkeit and
        /// short code VWS; AX_DQSchwere fills the key while parsing.
        /// </summary>
        public AX_Vertrauenswuerdigkeit_Schwere() : this("    ") { }
        private AX_Vertrauenswuerdigkeit_Schwere(String Schlüssel) : base(Schlüssel, "vertrauenswuerdigkeit", "VWS")
        {
            InterneListe = Liste;
        }

       

    }
}
