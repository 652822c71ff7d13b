/*
 * Holds license data, chiefly a purchase date stored as one "dd/MM/yyyy" string in Kaufdatum. It
 * derives an expiry date and compact yyyyMMdd forms from that date. Tag, Monat and Jahr each
 * rewrite one slice of Kaufdatum after padding it to ten characters, so assigning all three builds
 * a complete date from the placeholder default.
 */
using System;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;


using PelroTro.FenteNor.ViewModels;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace PelroTro.FenteNor.ViewModels
{
    [Serializable]
    public sealed class LizenzDatei
    {
        public string Kaufdatum;
        public string Kaufdatum2; 
        public string LizenzSchlüssel2;
         
        public string LizensiertFür { get; set; }
        public string LizenzSchlüssel { get; set; }
        public bool OhneUpdate { get; set; }

        public LizenzDatei()
        {
            LizensiertFür = "";
            LizenzSchlüssel = "";
            // This nine-character placeholder fails the length test in AblaufDatum, so a fresh
            // instance reports the fallback expiry.
            Kaufdatum = "  .  .   ";
        }

        public String AblaufDatum
        {
            get
            {
                String s;

                // The getter replaces a null date with an empty string, a side effect that later
                // reads of Kaufdatum see.
                if (Kaufdatum == null)
                {
                    Kaufdatum = "";
                }

                if (Kaufdatum.Length != 10)
                {
                    s = "31/12/2012";
                }
                else
                {
                    // Only a ten-character string with a slash at index 2 counts as a date; a year
                    // that does not parse falls back to 2011 before the increment.
                    if ((Kaufdatum.Length == 10) && (Kaufdatum.Substring(2, 1) == "/"))
                    {
                        int i = 0;
                        if (!int.TryParse(Kaufdatum.Substring(6), out i))
                        {
                            i = 2011;
                        }
                        if (OhneUpdate)
                        {
                            i = i + 0;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        // Day and month are kept: "15/03/2020" yields "15/03/2021", or
                        // "15/03/2020" when OhneUpdate is set.
                        s = Kaufdatum.Substring(0, 6) + i.ToString("0000");
                    }
                    else
                    {
                        s = "31/12/2012";
                    }
                }
                return s;
            }
        }

        public String AblaufDatumAnsi
        {
            get
            {
                String s;
                String s2 = AblaufDatum;
                // Reorders "15/03/2021" into "20210315", so these strings sort in date order.
                s = s2.Substring(6, 4) + s2.Substring(3, 2) + s2.Substring(0, 2);
                return s;
            }
        }
        public String KaufDatumAnsi
        {
            get
            {
                String s;
                String s2 = Kaufdatum;
                // Unlike AblaufDatum, this reads Kaufdatum directly and needs it to hold at least
                // ten characters.
                s = s2.Substring(6, 4) + s2.Substring(3, 2) + s2.Substring(0, 2);
                return s;
            }
        }
        public String Tag
        {
            get
            {
                return Kaufdatum.Substring(0, 2);
            }
            set
            {
                // The pad only lengthens short input; for example "5" becomes "05/".
                value = value.PadLeft(2, '0')+"/";
                String s = Kaufdatum.PadRight(10);
                // Starting from the default, setting Tag "5" gives "05/  .    ", then Monat "3"
                // gives "05/03/    " and Jahr "2020" gives "05/03/2020".
                Kaufdatum = value + s.Substring(3);
            }
        }

        public String Monat
        {
            get
            {
                return Kaufdatum.Substring(3, 2);
            }
            set
            {
                value = value.PadLeft(2, '0') + "/";
                String s = Kaufdatum.PadRight(10);
                Kaufdatum = s.Substring(0, 3) + value + s.Substring(6);
            }
        }

        public String Jahr
        {
            get
            {
                return Kaufdatum.Substring(6, 4);
            }
            set
            {
                value = value.PadLeft(4, '0');
                String s = Kaufdatum.PadRight(10);
                Kaufdatum = s.Substring(0, 6) + value;
            }
        }
    }
}
