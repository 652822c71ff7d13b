/*
 * Abstract attribute base that adds three static checks, each reading the global
 * FM_AA_XmlBase.AusgabeArt to decide whether output is enabled. SollAusgabe blocks output for
 * NasErhNrw and NasErhBrB, SollAusgabeLZV blocks it only for NasErhNrw, and SollAusgabeProcessor
 * blocks it only for NasErhBrB.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public abstract class FM_NAS_NRW_Base : FM_NAS_AttributBase
    {
        public FM_NAS_NRW_Base() : base()
        {
        }

        public FM_NAS_NRW_Base(XmlReader xmlR, string kurzbezeichnung) : base(xmlR, kurzbezeichnung)
        {
        }

        public FM_NAS_NRW_Base(string text, string xmlBezeichnung, string kurzbezeichnung) : base(text, xmlBezeichnung, kurzbezeichnung)
        {
        }

        /// <summary>
        /// Fragt ab, ob die Ausgabe freigegeben ist
        /// </summary>
        public static bool SollAusgabe()
        {
            // Every other mode, NasErhBrB_BA included, gives true; for example, Standard returns
            // true and NasErhBrB returns false.
            bool ausgabe = true;

            if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhNrw)
                ausgabe = false;
            else if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhBrB)
                ausgabe = false;

            return ausgabe;
        }

        /// <summary>
        /// Fragt ab, ob die Ausgabe freigegeben ist
        /// </summary>
        public static bool SollAusgabeLZV()
        {
            bool ausgabe = true;

            if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhNrw)
                ausgabe = false;

            return ausgabe;
        }

        /// <summary>
        /// Fragt ab, ob die Ausgabe freigegeben ist
        /// </summary>
        public static bool SollAusgabeProcessor()
        {
            bool ausgabe = true;

            if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.NasErhBrB)
                ausgabe = false;

            return ausgabe;
        }
    }
}
