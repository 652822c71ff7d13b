/*
 * Defines the small display types used for a parcel's bookings: Lage for one location line,
 * Buchungsstellen and _ListeDerBuchungsBlätter as keyed collections, and Eigentümer for one owner
 * entry. Eigentümer is filled through ErmittleNamensAngaben, which reads number, share and
 * community type from an AX_Namensnummer and then hands the person to ErmittlePersonenAngaben for
 * name, birth date and addresses.
 */
using System.Collections.Generic;

/// <summary>
/// Dieser Namensraum dient bisher nur dem Anzeigen der NAS Buchungen
/// </summary>
namespace PelroTro.SolneTor
{
    /// <summary>
    /// Representiert lagebezeichnung
    /// </summary>
    public sealed class Lage
    {
        public string Lagebezeichnung 
        { get; set; }
        public string Schlüssel 
        { get; set; }

        /// <summary>
        /// Both texts start empty, so the += appends in this class and in callers never start from
        /// null.
        /// </summary>
        public Lage()
        {
            Schlüssel = "";
            Lagebezeichnung = "";
        }

        /// <summary>
        /// Builds "Lagebezeichnung Zusatz ,Ortsteil" with missing parts left out; Schlüssel comes
        /// from the lagebezeichnung.
        /// </summary>
        public Lage(PelroTro.FenteNor.AX_LagebezeichnungOhneHausnummer lagebezohnehausnr) : this()
        {
            // Jetzt befülle ich die Daten für die Anzeige mit den gerade eingelesenen Daten
            Lagebezeichnung += lagebezohnehausnr.lagebezeichnung.LageBezeichnung;
            Schlüssel = lagebezohnehausnr.lagebezeichnung.Schlüssel;
            if (null != lagebezohnehausnr.zusatzZurLagebezeichnung)
            {
                Lagebezeichnung += " " + lagebezohnehausnr.zusatzZurLagebezeichnung;
            }// hier ist ausnahmsweise eine Beschribung, soll/kann die aber nicht sein

            if (null != lagebezohnehausnr.ortsteil)
            {
                Lagebezeichnung += " ," + lagebezohnehausnr.ortsteil;
            }// hier ist ausnahmsweise eine Beschribung, soll/kann die aber nicht sein
        }
    }
    /// <summary>
    /// dient nur dem Untergruppieren der Buchungsstellen.
    /// </summary>
    public sealed class Buchungsstellen : Dictionary<string, PelroTro.FenteNor.AX_Buchungsstelle>
    {
        public Buchungsstellen() { }
    }

    /// <summary>
    /// Keyed by "A" or "Z" plus the sheet number; as a SortedList it returns its values in key
    /// order.
    /// </summary>
    public sealed class _ListeDerBuchungsBlätter : SortedList<string, SolneTor.Buchungsblatt>
    {
        public _ListeDerBuchungsBlätter() { }
    }

    public sealed class ListeDerBuchungsBlätter : List<Buchungsblatt>
    {
        public ListeDerBuchungsBlätter() { }
    }
    #region Eigentuemer

    public sealed class Eigentümer
    {
        public string IDBuchungsblatt { get; set; }
        public string IDFlurstueck { get; set; }

        private string _NamensNummer;
        public string NamensNummer
        {
            get
            {
                return _NamensNummer;
            }
        }
        public string NamensNummerSort { get; set; }
        public string Anteil { get; set; }
        public List<string> Adresse { get; set; }
        public string Name { get; set; }
        public string NameProfan { get; set; }
        public string Geburtsdatum { get; set; }
        public string ArtDerRechtsgemeinschaft { get; set; }
        public string Eigentümerart { get; set; }
        public string EigentümerartSchlüssel { get; set; }
        public string SortierbarerName { get; set; }

        public Eigentümer()
        {
            Adresse = new();
        }

        /// <summary>
        /// NamensNummer comes from LfdNummer, else Nummer, else the Rechtsgemeinschaft key, and
        /// NamensNummerSort starts as a copy of it. Anteil becomes " zu " plus the share, or empty
        /// when no share is given.
        /// </summary>
        internal void ErmittleNamensAngaben(PelroTro.FenteNor.AX_Namensnummer namensnummer)
        {
            if (null != namensnummer.LfdNummer)
            {
                _NamensNummer = namensnummer.LfdNummer;
            }
            else if (null != namensnummer.Nummer)
            {
                _NamensNummer = namensnummer.Nummer;
            }
            else
            {
                _NamensNummer = namensnummer.artDerRechtsgemeinschaft.Schlüssel;
            }
            NamensNummerSort = _NamensNummer;

            if (null != namensnummer.anteil)
            {
                Anteil = " zu " + namensnummer.anteil.ToString();
            }
            else
            {
                Anteil = "";
            }

            // Key "9999" takes the free-text description or "unbek."; any other key gives " in "
            // plus its description; no key gives an empty string.
            if (namensnummer.artDerRechtsgemeinschaft.IsSchlüssel)
            {
                if (namensnummer.artDerRechtsgemeinschaft.Schlüssel == "9999")
                {
                    if (null != namensnummer.beschriebDerRechtsgemeinschaft)
                    {
                        ArtDerRechtsgemeinschaft = namensnummer.beschriebDerRechtsgemeinschaft.ToString();
                    }
                    else
                    {
                        ArtDerRechtsgemeinschaft = "unbek.";
                    }
                }
                else
                {
                     ArtDerRechtsgemeinschaft = " in " + namensnummer.artDerRechtsgemeinschaft.Beschreibung;
                }
            }
            else
            {
                ArtDerRechtsgemeinschaft = "";
            }

            // Without a key Eigentümerart stays null and EigentümerartSchlüssel is four spaces.
            if (namensnummer.eigentuemerart.IsSchlüssel)
            {
                Eigentümerart = namensnummer.eigentuemerart.Beschreibung;
                EigentümerartSchlüssel = namensnummer.eigentuemerart.Schlüssel;
            }
            else
            {
                EigentümerartSchlüssel = "    ";
            }

            ErmittlePersonenAngaben(namensnummer.Person);
        }

        void ErmittlePersonenAngaben(FenteNor.AX_Person Person)
        {
            // A null person leaves name, birth date, sort name and addresses unset.
            if (null != Person)
            {
                Name = Person.ToString();
                NameProfan = Person.ToString("");
                if (null != Person.geburtsdatum)
                {
                    // "d" is the short date pattern of the current culture.
                    Geburtsdatum = Person.geburtsdatum.Wert.ToString("d");
                }

                SortierbarerName = Person.SortierbarerName;
                int anschrift = 0;
                foreach (PelroTro.FenteNor.AX_Anschrift item in Person.hat.Objekte)
                {
                    if (null != item)
                    {
                        // Addresses are numbered "1. ", "2. " and so on only when hat holds more
                        // than one object; that count includes null entries, which are skipped and
                        // use no number.
                        if (Person.hat.Objekte.Count > 1)
                        {
                            anschrift++;
                            Adresse.Add(anschrift.ToString() + ". " + item.ToString());
                        }
                        else
                        if (null != Adresse)
                        {
                            Adresse.Add(item.ToString());
                        }
                    }
                }
            }
        }
    }

    #endregion Eigentuemer
}
