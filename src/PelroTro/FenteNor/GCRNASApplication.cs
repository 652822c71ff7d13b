/*
 * Holds program-wide application data in static fields: the name, version, build date, licensee
 * and purchase date, plus two licence flags that the licence check in AboutMelreRaViewModel
 * writes. A lazily created single instance exposes the name, version and GIS flag through
 * IGCRNASApplication by reading the same statics, so every caller sees later changes to them.
 */
namespace PelroTro.FenteNor
{
    public sealed class GCRNASApplication: IGCRNASApplication
    {
        private static GCRNASApplication _instance;

        public static string GCRNAS_Versionsnr;
        public static string GCRNAS_AppDatum;
        public static string GCRNAS_AppName;
        public static string Lizenznehmer;
        public static string Kaufdatum;
        public static bool EnthältBestandsdatenauszug;
        public static bool Basistool; // wird im Testlizenz-Procedure gesetzt.
        public static bool GISExtension; // wird im Testlizenz-Procedure gesetzt.

        static GCRNASApplication()
        {
            GCRNAS_AppName = "GCR-NAS Basistool (auch für GID7)";
            GCRNAS_Versionsnr = "6.0.171";
            // Kept as eight digits, year then month then day, so the licence check can order
            // expiry dates against it with a plain string comparison.
            GCRNAS_AppDatum = "20241118";
            Lizenznehmer = "DEMO";
            Kaufdatum = "18/11/2024";
    }

    /// <summary>
    /// True only while neither flag is set; both start false until TestLizenz runs.
    /// </summary>
    public static bool IsDemo
        {
            get
            {
                return !Basistool && !GISExtension;
            }
        }

        public static GCRNASApplication getInstance()
        {
            if (_instance == null )
            {
                _instance = new GCRNASApplication();
            }
            return _instance;
        }

        private GCRNASApplication()
        { }


        string IGCRNASApplication.AppName
        {
            get { return GCRNAS_AppName; }
        }
        bool IGCRNASApplication.IsGisExtension
        {
            get { return GISExtension; }
        }
        string IGCRNASApplication.Versionnr
        {
            get { return GCRNAS_Versionsnr; }
        }
 }
}
