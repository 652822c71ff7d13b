/*
 * Holds the fixed key list for the "funktion" attribute with code "FKT" on areas of special
 * functional character. The static constructor fills one shared list with thirteen keys, from
 * "1100" to "1320". Six of them ("1100", "1140", "1200", "1300", "1310", "1320") are added with
 * only a short text, while the others also carry a longer description. Instances start with a
 * four-space key and all point at the same list, which is the pattern used by the other key
 * classes here.
 */
using System;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Funktion_FlaecheBesondererFunktionalerPraegung : FM_NAS_SchlüsselWerte {

        #region Enumerationen u. Listen
        static private IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Funktion_FlaecheBesondererFunktionalerPraegung() {
            // The list comes from the factory on FM_NAS_AttributBase rather than a direct
            // constructor call.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // Keys are stored as four-character strings, so any lookup against this list must use
            // the same text form, for example "1110" rather than a number.
            Liste.Add("1100", "Öffentliche Zwecke");
            Liste.Add("1110", "Verwaltung",
                "'Verwaltung' bezeichnet eine Fläche auf der vorwiegend Gebäude der öffentlichen Verwaltung, z. B. Rathaus, Gericht, Kreisverwaltung stehen."
                );
            Liste.Add("1120", "Bildung und Forschung",
                "'Bildung und Forschung' bezeichnet eine Fläche, auf der vorwiegend Gebäude stehen, in denen geistige, kulturelle und soziale Fähigkeiten vermittelt werden und/oder wissenschaftliche Forschung betrieben wird (z.B. Schulen, Universitäten, Forschungsinstitute)."
                );
            Liste.Add("1130", "Kultur",
                "'Kultur' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude für kulturelle Zwecke, z.B. Konzert- und Museumsgebäude, Bibliotheken, Theater, Schlösser und Burgen sowie Rundfunk- und Fernsehgebäude stehen."
                );
            Liste.Add("1140", "Religiöse Einrichtung");
            Liste.Add("1150", "Gesundheit, Kur",
                "'Gesundheit, Kur' bezeichnet eine Fläche auf der vorwiegend Gebäude des Gesundheitswesens stehen, z.B. Krankenhäuser, Heil- und Pflegeanstalten."
                );
            Liste.Add("1160", "Soziales",
                "'Soziales' bezeichnet eine Fläche auf der vorwiegend Gebäude des Sozialwesens stehen, z. B. Kindergärten, Jugend- und Senioreneinrichtungen, Freizeit-, Fremden- und Obdachlosenheime."
                );
            Liste.Add("1170", "Sicherheit und Ordnung",
                "'Sicherheit und Ordnung' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude der Polizei, der Bundeswehr, der Feuerwehr und der Justizvollzugsbehörden stehen."
                );
            Liste.Add("1180", "Medien und Kommunikation",
                "'Medien und Kommunikation' bezeichnet eine Fläche auf der vorwiegend Anlagen und Gebäude für die Erzeugung und Verbreitung von Printmedien, Hörfunk, Film und Fernsehen sowie Internet und Telefonie stehen."
                );
            Liste.Add("1200", "Parken");
            Liste.Add("1300", "Historische Anlage");
            Liste.Add("1310", "Burg-, Festungsanlage");
            Liste.Add("1320", "Schlossanlage");
        }		

        #endregion

        #region Konstruktoren
        public AX_Funktion_FlaecheBesondererFunktionalerPraegung()
            : this("    ") {
        }

        private AX_Funktion_FlaecheBesondererFunktionalerPraegung(String schlüssel)
            : base(schlüssel, "funktion", "FKT") {

            // Every instance shares the static list.
            InterneListe = Liste;
        }
        #endregion

      }
}
