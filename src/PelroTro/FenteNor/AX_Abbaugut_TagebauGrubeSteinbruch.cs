/*
 * Holds the key list for the abbaugut attribute. A static table maps each four-digit key to its
 * text, and every instance reads descriptions through that same table by setting InterneListe in
 * its constructor. The static constructor fills the table once, before any instance exists, so an
 * instance never sees a partly filled list.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Schlüsselliste zu 'abbaugut' von AX_TagebauGrubeSteinbruch.
    /// </summary>
    public sealed class AX_Abbaugut_TagebauGrubeSteinbruch : FM_NAS_SchlüsselWerte
    {
        #region static initialisiere werte
        /// <summary>
        /// Shared by all instances and assigned only in the static constructor below.
        /// </summary>
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Abbaugut_TagebauGrubeSteinbruch()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
            // Keys ending in 000 head a group, and the following keys in the same thousand refine
            // it, for example 1001 Ton under 1000.
            Liste.Add("1000", "Erden, Lockergestein");
            Liste.Add("1001", "Ton");
            Liste.Add("1002", "Bentonit");
            Liste.Add("1003", "Kaolin");
            Liste.Add("1004", "Lehm");
            Liste.Add("1005", "Löß, Lößlehm");
            Liste.Add("1006", "Mergel");
            Liste.Add("1007", "Kalk, Kalktuff, Kreide");
            Liste.Add("1008", "Sand");
            Liste.Add("1009", "Kies, Kiessand");
            Liste.Add("1011", "Farberden");
            Liste.Add("1012", "Quarzsand");
            Liste.Add("1013", "Kieselerde");
            Liste.Add("2000", "Steine, Gestein, Festgestein");
            Liste.Add("2001", "Tonstein");
            Liste.Add("2002", "Schiefer, Dachschiefer");
            Liste.Add("2003", "Metamorpher Schiefer");
            Liste.Add("2004", "Mergelstein");
            Liste.Add("2005", "Kalkstein");
            Liste.Add("2006", "Dolomitstein");
            Liste.Add("2007", "Travertin");
            Liste.Add("2008", "Marmor");
            Liste.Add("2009", "Sandstein");
            Liste.Add("2010", "Grauwacke");
            Liste.Add("2011", "Quarzit");
            Liste.Add("2012", "Gneis");
            Liste.Add("2013", "Basalt, Diabas");
            Liste.Add("2014", "Andesit");
            Liste.Add("2015", "Porphyr, Quarzporphyr");
            Liste.Add("2016", "Granit");
            Liste.Add("2017", "Granodiorit");
            Liste.Add("2018", "Tuff-, Bimsstein");
            Liste.Add("2019", "Trass");
            Liste.Add("2020", "Lavaschlacke");
            Liste.Add("2021", "Talkschiefer, Speckstein");
            Liste.Add("4000", "Treib- und Brennstoffe");
            Liste.Add("4010", "Torf");
            Liste.Add("4020", "Kohle");
            Liste.Add("4021", "Braunkohle");
            Liste.Add("4022", "Steinkohle");
            Liste.Add("4030", "Ölschiefer");
            Liste.Add("5000", "Industrieminerale, Salze");
            Liste.Add("5001", "Gipsstein");
            Liste.Add("5002", "Anhydritstein");
            Liste.Add("5005", "Kalkspat");
            Liste.Add("5007", "Schwerspat");
            Liste.Add("5008", "Quarz");
            Liste.Add("5009", "Feldspat");
            Liste.Add("5010", "Pegmatitsand");
            // 9999 is the catch-all entry for material that no other key covers.
            Liste.Add("9999", "Sonstiges");
        }
        #endregion

        /// <summary>
        /// A new instance starts with a key of four spaces, which matches no entry in the list
        /// until a real key is assigned.
        /// </summary>
        public AX_Abbaugut_TagebauGrubeSteinbruch() : this("    ") { }
        /// <summary>
        /// Without an access modifier this constructor is private. It passes the attribute name
        /// "abbaugut" and the code "AGT" to the base, then points InterneListe at the shared table.
        /// </summary>
        AX_Abbaugut_TagebauGrubeSteinbruch(string schlüssel) : base(schlüssel, "abbaugut", "AGT") { InterneListe = Liste; }
    }
}
