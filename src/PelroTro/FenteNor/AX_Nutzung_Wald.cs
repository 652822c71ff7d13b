/*
 * Defines a coded value type whose allowed codes are three forest-use entries, each with a name
 * and description. The static constructor fills one shared list before the first instance is made,
 * and every instance, created with a four-space key, points InterneListe at that shared list
 * rather than holding its own copy.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Objektart: <b>AX_Nutzung_Wald</b>, Schlüsselname: <b>nutzung</b>, Identifier: <b>NTZ</b>
    /// </summary>
    public sealed class AX_Nutzung_Wald : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all instances, so each one sees the same entries.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Nutzung_Wald()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Forstwirtschaftsfläche", "'Forstwirtschaftsfläche' bezeichnet eine Waldfläche, mit oder ohne Bäumen, welche forstwirtschaftlich genutzt wird. Hierzu zählen keine Kurzumtriebsplantagen.");
            Liste.Add("2000", "Unbewirtschaftet", "'Unbewirtschaftet' bezeichnet eine Waldfläche, mit oder ohne Bäumen, welche nicht bewirtschaftet bzw. nicht wirtschaftlich genutzt wird.");
            Liste.Add("3000", "Waldbestattungsfläche", "'Waldbestattungsfläche' ist eine Fläche im Wald, die zur Bestattung dient oder gedient hat.");
        }
        /// <summary>
        /// Objektart: <b>AX_Nutzung_Wald</b>, Schlüsselname: <b>nutzung</b>, Identifier: <b>NTZ</b>
        /// </summary>
        public AX_Nutzung_Wald()
            : this("    ")
        {
        }
        /// <summary>
        /// Objektart: <b>AX_Nutzung_Wald</b>, Schlüsselname: <b>nutzung</b>, Identifier: <b>NTZ</b>
        /// </summary>
        AX_Nutzung_Wald(string schlüssel)
            : base(schlüssel, "nutzung", "NTZ")
        {
            // Runs only after the base constructor has finished, so the list is attached last.
            InterneListe = Liste;
        }
    }
}
