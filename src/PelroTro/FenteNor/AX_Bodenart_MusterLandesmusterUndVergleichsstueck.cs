/*
 * Defines the code list for the bodenart attribute of a Muster-, Landesmuster- or Vergleichsstück.
 * It is a sealed key-value type whose instances all share one static table that maps
 * four-character keys to descriptions. The static constructor fills the table once, before any
 * instance exists, and each instance constructor then assigns that table to the inherited
 * InterneListe. AX_MusterLandesmusterUndVergleichsstueck creates one instance per object, sets its
 * Schlüssel from the bodenart element and appends its KurzBeschreibung to the label text.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	// AX_Bodenart_MusterLandesmusterUndVergleichsstueck
    public sealed class AX_Bodenart_MusterLandesmusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// This public parameterless constructor is the one the feature class calls. Every instance
        /// starts with a key of four spaces until AnalyseXML assigns the element content to
        /// Schlüssel.
        /// </summary>
        public AX_Bodenart_MusterLandesmusterUndVergleichsstueck()
            : this("    ") { }

        /// <summary>
        /// Hands the key, the XML element name "bodenart" and the code "KN1" to the base class. It
        /// then assigns the shared static table to InterneListe, so the table is never rebuilt per
        /// instance.
        /// </summary>
        private AX_Bodenart_MusterLandesmusterUndVergleichsstueck(string schlüssel)
            : base(schlüssel, "bodenart", "KN1")
        {
            InterneListe = Liste;
        }

        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        /// <summary>
        /// The runtime runs this once, before the first instance is constructed, so Liste is
        /// already filled when the instance constructor reads it. The argument 46 equals the number
        /// of Add calls below. Keys are not added in numeric order; for example, 7120 comes after
        /// 7800.
        /// </summary>
        static AX_Bodenart_MusterLandesmusterUndVergleichsstueck()
        {
            Liste = new VelbeTra.FM_NAS_SchlüsselWerte_WerteListe(46);
            Liste.Add("1100", "Sand (S)");
            Liste.Add("2100", "Lehmiger Sand (lS)");
            Liste.Add("3100", "Lehm (L)");
            Liste.Add("4100", "Ton (T)");
            Liste.Add("5000", "Moor (Mo)");
            Liste.Add("1200", "Anlehmiger Sand (Sl)");
            Liste.Add("2200", "Stark lehmiger Sand (SL)");
            Liste.Add("3200", "Sandiger Lehm (sL)");
            Liste.Add("4200", "Schwerer Lehm (LT)");
            Liste.Add("6110", "Sand, Moor (SMo)");
            Liste.Add("6120", "Lehmiger Sand, Moor (lSMo)");
            Liste.Add("6130", "Lehm, Moor (LMo)");
            Liste.Add("6140", "Ton, Moor (TMo)");
            Liste.Add("6210", "Moor,Sand (MoS)");
            Liste.Add("6220", "Moor, Lehmiger Sand (MolS)");
            Liste.Add("6230", "Moor, Lehm (MoL)");
            Liste.Add("6240", "Moor, Ton (MoT)");
            Liste.Add("7110", "Sand auf sandigem Lehm (S/sL)");
            Liste.Add("7130", "Sand auf schwerem Lehm (S/LT)");
            Liste.Add("7210", "Anlehmiger Sand auf Lehm (Sl/L)");
            Liste.Add("7220", "Anlehmiger Sand auf schwerem Lehm (Sl/LT)");
            Liste.Add("7230", "Anlehmiger Sand auf Ton (Sl/T)");
            Liste.Add("7310", "Lehmiger Sand auf schwerem Lehm (lS/LT)");
            Liste.Add("7320", "Lehmiger Sand auf Sand (lS/S)");
            Liste.Add("7400", "Stark lehmiger Sand auf Ton (SL/T)");
            Liste.Add("7510", "Ton auf stark lehmigen Sand (T/SL)");
            Liste.Add("7530", "Ton auf anlehmigen Sand (T/Sl)");
            Liste.Add("7610", "Schwerer Lehm auf lehmigen Sand (LT/lS)");
            Liste.Add("7620", "Schwerer Lehm auf anlehmigen Sand (LT/Sl)");
            Liste.Add("7630", "Schwerer Lehm auf Sand (LT/S)");
            Liste.Add("7710", "Lehm auf anlehmigen Sand (L/Sl)");
            Liste.Add("7800", "Sandiger Lehm auf Sand (sL/S)");
            Liste.Add("7120", "Sand auf Lehm (S/L)");
            Liste.Add("7140", "Sand auf Ton (S/T)");
            Liste.Add("7330", "Lehmiger Sand auf Ton (lS/T)");
            Liste.Add("7520", "Ton auf lehmigen Sand (T/lS)");
            Liste.Add("7540", "Ton auf Sand (T/S)");
            Liste.Add("7720", "Lehm auf Sand (L/S)");
            Liste.Add("8110", "Sand auf Moor (S/Mo)");
            Liste.Add("8120", "Lehmiger Sand auf Moor (lS/Mo)");
            Liste.Add("8130", "Lehm auf Moor (L/Mo)");
            Liste.Add("8140", "Ton auf Moor (T/Mo)");
            Liste.Add("8210", "Moor auf Sand (Mo/S)");
            Liste.Add("8220", "Moor auf lehmigen Sand (Mo/lS)");
            Liste.Add("8230", "Moor auf Lehm (Mo/L)");
            Liste.Add("8240", "Moor auf Ton (Mo/T)");
        }
    }
}
