/*
 * Every constant here has its own name as its value, e.g. oid is "oid" and OID is "OID"; as const
 * fields, the values are compiled into each calling assembly, so a changed value needs those
 * callers rebuilt.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Element names (local names in the NAS file) and short names (KurzBezeichnung) of the attributes
    /// that AA_Objekt and AX_FM_BasisGeometrieobjekt read and write.
    /// </summary>
    public static class gt
    {
        /// <summary>
        /// XML compares element names case-sensitively, so these values must keep their exact
        /// spelling.
        /// </summary>
        public const string identifier = "identifier";
        public const string lebenszeitintervall = "lebenszeitintervall";
        public const string modellart = "modellart";
        public const string anlass = "anlass";
        public const string zeigtAufExternes = "zeigtAufExternes";
        public const string istTeilVon = "istTeilVon";
        /// <summary>
        /// The three differ only in their AP_ suffix.
        /// </summary>
        public const string inversZu_dientZurDarstellungVon_AP_PTO = "inversZu_dientZurDarstellungVon_AP_PTO";
        public const string inversZu_dientZurDarstellungVon_AP_LPO = "inversZu_dientZurDarstellungVon_AP_LPO";
        public const string inversZu_dientZurDarstellungVon_AP_PPO = "inversZu_dientZurDarstellungVon_AP_PPO";
        public const string oid = "oid";
        public const string aktualit = "aktualit";
        public const string position = "position";
        public const string geometrie = "geometrie";
        public const string traegtBeiZu = "traegtBeiZu";
        public const string istAbgeleitetAus = "istAbgeleitetAus";
        public const string hatDirektUnten = "hatDirektUnten";

        /// <summary>
        /// Short names form a separate group written in upper case, so none of them equals an
        /// element name above.
        /// </summary>
        public const string LIV = "LIV";
        public const string ANL = "ANL";
        public const string MOD = "MOD";
        public const string FDA = "FDA";
        public const string IVT = "IVT";
        public const string OID = "OID";
        public const string DLKM = "DLKM";
    }
}
