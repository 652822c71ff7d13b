/*
 * Defines the code list for the 'funktion' attribute of sport, leisure and recreation areas. The
 * static constructor fills one table of four-character keys and descriptions once per type. Each
 * instance points InterneListe at that shared table, so adding an entry here changes it for every
 * instance. The public constructor starts from a key of four spaces and chains to the private one,
 * which passes the element name 'funktion' and the short code 'FKT' to the base.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'funktion' von AX_SportFreizeitUndErholungsflaeche.
    /// </summary>
    public sealed class AX_Funktion_SportFreizeitUndErholungsflaeche : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Funktion_SportFreizeitUndErholungsflaeche()
        {
            // The keys are distinct, but the description 'Freizeitanlage' recurs under 4200, 4235,
            // 4275 and 4295, so a description alone does not identify a single key.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("4001", "Gebäude- und Freifläche Sport, Freizeit und Erholung");
            Liste.Add("4100", "Sportanlage");
            Liste.Add("4101", "Gebäude- und Freifläche Erholung, Sport");
            Liste.Add("4110", "Golfplatz");
            Liste.Add("4120", "Sportplatz");
            Liste.Add("4130", "Rennbahn");
            Liste.Add("4140", "Reitplatz");
            Liste.Add("4150", "Schießanlage");
            Liste.Add("4160", "Eis-, Rollschuhbahn");
            Liste.Add("4170", "Tennisplatz");
            Liste.Add("4200", "Freizeitanlage");
            Liste.Add("4210", "Zoo");
            Liste.Add("4211", "Gebäude- und Freifläche Erholung, Zoologie");
            Liste.Add("4220", "Safaripark, Wildpark");
            Liste.Add("4230", "Freizeitpark");
            Liste.Add("4235", "Freizeitanlage");
            Liste.Add("4240", "Freilichttheater");
            Liste.Add("4250", "Freilichtmuseum");
            Liste.Add("4260", "Autokino, Freilichtkino");
            Liste.Add("4270", "Verkehrsübungsplatz");
            Liste.Add("4275", "Freizeitanlage");
            Liste.Add("4280", "Hundeübungsplatz");
            Liste.Add("4290", "Modellflugplatz");
            Liste.Add("4295", "Freizeitanlage");
            Liste.Add("4300", "Erholungsfläche");
            Liste.Add("4301", "Gebäude- und Freifläche Erholung");
            Liste.Add("4310", "Wochenend- und Ferienhausfläche");
            Liste.Add("4320", "Schwimmbad, Freibad");
            Liste.Add("4321", "Gebäude- und Freifläche Erholung, Bad");
            Liste.Add("4330", "Campingplatz");
            Liste.Add("4331", "Gebäude- und Freifläche Erholung, Camping");
            Liste.Add("4400", "Grünanlage");
            Liste.Add("4410", "Grünfläche");
            Liste.Add("4420", "Park");
            Liste.Add("4430", "Botanischer Garten");
            Liste.Add("4431", "Gebäude- und Freifläche Erholung, Botanik");
            Liste.Add("4440", "Kleingarten");
            Liste.Add("4450", "Wochenendplatz");
            Liste.Add("4460", "Garten");
            Liste.Add("4470", "Spielplatz, Bolzplatz");
            // 'Sonstiges' under 9999 is the only key outside the 4000 range.
            Liste.Add("9999", "Sonstiges");
        }
        #endregion

        /// <summary>
        /// Four spaces match none of the listed keys.
        /// </summary>
        public AX_Funktion_SportFreizeitUndErholungsflaeche() : this("    ") { }
        AX_Funktion_SportFreizeitUndErholungsflaeche(string schlüssel) : base(schlüssel, "funktion", "FKT") { InterneListe = Liste; }
    }
}
