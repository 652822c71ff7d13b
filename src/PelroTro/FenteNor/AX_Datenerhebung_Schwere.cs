/*
 * Defines the fixed key list for how a gravity value was obtained, plus an attribute type that
 * holds one key from it. The static constructor fills the list once for the type, and every
 * instance points its InterneListe at that shared list.
 */
using PelroTro.VelbeTra;
using System;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    internal sealed class AX_Datenerhebung_Schwere : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Datenerhebung_Schwere() {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000","Schwerewert direkt gemessen oder mittels Freiluftreduktion " +
                "über geringe Entfernung abgeleitet (Höhenunterschied bis 1 m, " +
                "Horizontalabstand bis 5 m)");
            Liste.Add("2000","Schwerewert mittels Freiluftreduktion über größere Entfernung abgeleitet");
            Liste.Add("3000","Schwerewert mittels Interpolation unter Verwendung einfacher Bougueranomalien ermittelt");
            Liste.Add("3100","Schwerewert im System DHSN 96 durch Abschlag ( -19 10-8 m s-2 ) aus Schwerewert im System DHSN 82 ermittelt (alte Bundesländer)");
            Liste.Add("3200","Schwerewert DHSN 96 durch Transformation aus System 71 ermittelt (neue Bundesländer)");
            Liste.Add("4000","Schwerewert durch andere Methode ermittelt");
            Liste.Add("9998","Methode der 'Datenerhebung Schwere' unbekannt");
        }

        /// <summary>
        /// A new instance starts with a key of four spaces and is bound to the element name
        /// datenerhebung and the short code DES.
        /// </summary>
        public AX_Datenerhebung_Schwere() : this("    ") { }
        private AX_Datenerhebung_Schwere(String schlüssel) : base(schlüssel, "datenerhebung", "DES")
        {
            InterneListe = Liste;
        }

       

    }
}
