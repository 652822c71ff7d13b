/*
 * Defines the landscape-type key list. The static constructor fills one shared list with fifteen
 * keys, from 1100 to 2500 in steps of 100. Each instance starts with a blank four-space key and
 * points its InterneListe at that list.
 */
#region NAS_AX_Landschaftstyp
using System.Xml.Schema;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Landschaftstyp nach DVW AG 'Schlüsselkataloge'.
    /// AX_Landschaftstyp ::= Enumeration
	///	{	Gebirge (1100),
	///		Berg (1200),
	///		Niederung/Senke (1300),
	///		Tal (1400),
	///		Tiefebene (1500),
	///		Plateau/Hochebene (1600),
	///		Mündungsgebiet (1700),
	///		Dünenlandschaft (1800),
	///		Waldlandschaft (1900),
	///		Inselgruppe (2000),
	///		Seenlandschaft (2100),
	///		Siedlungslandschaft (2200),
	///		Moorlandschaft (2300),
	///		Heidelandschaft (2400),
	///		Wattlandschaft (2500)
	///	}
    /// </summary>
    public sealed class AX_Landschaftstyp: FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Landschaftstyp()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1100", "Gebirge");
            Liste.Add("1200", "Berg");
            Liste.Add("1300", "Niederung/Senke");
            Liste.Add("1400", "Tal");
            Liste.Add("1500", "Tiefebene");
            Liste.Add("1600", "Plateau/Hochebene");
            Liste.Add("1700", "Mündungsgebiet");
            Liste.Add("1800", "Dünenlandschaft");
            Liste.Add("1900", "Waldlandschaft");
            Liste.Add("2000", "Inselgruppe");
            Liste.Add("2100", "Seenlandschaft");
            Liste.Add("2200", "Siedlungslandschaft");
            Liste.Add("2300", "Moorlandschaft");
            Liste.Add("2400", "Heidelandschaft");
            Liste.Add("2500", "Wattlandschaft");
        }

        /// <summary>
        /// The four-space default is not among the listed keys, so an instance whose key was never
        /// set from XML holds a key that has no entry.
        /// </summary>
        public AX_Landschaftstyp() : this("    ") { }


        /// <summary>
        /// LTP is the attribute code that AX_KleinraeumigerLandschaftsteil.GetPtoSignatur matches
        /// in order to print the type label.
        /// </summary>
        private AX_Landschaftstyp(string schlüssel) : base(schlüssel, "landschaftstyp", "LTP")
        {
            InterneListe = Liste;
        }
    }
}
#endregion
