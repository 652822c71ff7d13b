/*
 * Defines the key list for the kind of a building block. A static list is filled once by the
 * static constructor and maps the keys 1000 and 2000 to their labels. Every instance points its
 * InterneListe at that shared list.
 */
#region NAS_AX_Art_Baublock
using System.Xml.Schema;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Art des Baublocks: Netto- oder Brutto.
    /// AX_Art_Baublock ::= Enumeration
	///	{	Nettobaublockfläche (1000),
    ///     Bruttobaublockfläche (2000)
	///	}
	/// </summary>
    public sealed class AX_Art_Baublock: FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Art_Baublock()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1000", "Nettobaublockfläche");
            Liste.Add("2000", "Bruttobaublockfläche");
        }

        public AX_Art_Baublock() : this("    ") { }


        private AX_Art_Baublock(string schlüssel) : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }
    }
}
#endregion
