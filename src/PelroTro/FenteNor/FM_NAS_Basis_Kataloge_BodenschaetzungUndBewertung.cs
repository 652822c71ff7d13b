/*
 * Defines the code lists for soil assessment attributes (Bodenschätzung) and the valuation object
 * AX_Bewertung with its own classification list. Each code-list class fills one static key-to-text
 * list in its static constructor, and every instance points its inherited InterneListe at that
 * shared list. Each also hands the base an element name and a three-letter code. AX_Bewertung
 * creates its classification on construction and fills it and its quality data from XML in
 * AnalyseXML, registering both in _AlleAttribute. It writes them back in Write_XML, and
 * GetPtoSignatur chooses a presentation signature, deriving the label text for "KLA" from the
 * classification key.
 */
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    // --------------------------------------    Auswahllisten   ------------------------------
   
    // ---------------------- AX_Bodenart_Bodenschaetzung ----------------------
    public sealed class AX_Bodenart_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Static, so one list is shared by every instance of this class; a change to it through
        /// any instance is seen by all of them.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Runs once per type before its first use, so the list is complete before any constructor
        /// below assigns it. Keys are four-digit strings and texts end with the short form in
        /// parentheses, e.g. "3100" maps to "Lehm (L)".
        /// </summary>
        static AX_Bodenart_Bodenschaetzung()
        {
            // Built through the factory on FM_NAS_AttributBase and filled with two-argument Add
            // calls, unlike AX_Klassifizierung_Bewertung further down, which creates its list
            // directly with a capacity and passes a third text per entry.
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
            Liste.Add("1100", "Sand (S)");
            Liste.Add("1200", "AnlehmigerSand (Sl)");
            Liste.Add("2100", "Lehmiger Sand (lS)");
            Liste.Add("2200", "Stark lehmiger Sand (SL)");
            Liste.Add("3100", "Lehm (L)");
            Liste.Add("3200", "SandigerLehm (sL)");
            Liste.Add("4100", "Ton (T)");
			Liste.Add("4200", "Schwerer Ton (LT)");
			Liste.Add("5000", "Moor (Mo)");
			Liste.Add("6110", "Sand, Moor (SMo)");
			Liste.Add("6120", "Lehmiger Sand, Moor (lSMo)");
            Liste.Add("6130", "Lehm, Moor (LMo)");
			Liste.Add("6140", "Ton, Moor (TMo)");
			Liste.Add("6210", "Moor,Sand (MoS)");
            Liste.Add("6220", "Moor, Lehmiger Sand (MolS)");
			Liste.Add("6230", "Moor, Lehm (MoL)");
			Liste.Add("6240", "Moor, Ton (MoT)");
			Liste.Add("7100", "Sand auf stark lehmigem Sand (S/SL)");
			Liste.Add("7110", "Sand auf sandigem Lehm (S/sL)");
			Liste.Add("7120", "Sand auf Lehm (S/L)");
            Liste.Add("7130", "Sand auf schwerem Lehm (S/LT)");
            Liste.Add("7140", "Sand auf Ton (S/T)");
			Liste.Add("7200", "Anlehmiger Sand auf sandigem Lehm (Sl/sL)");
			Liste.Add("7210", "Anlehmiger Sand auf Lehm (Sl/L)");
            Liste.Add("7220", "Anlehmiger Sand auf schwerem Lehm (Sl/LT)");
			Liste.Add("7230", "Anlehmiger Sand auf Ton (Sl/T)");
			Liste.Add("7300", "Lehmiger Sand auf Lehm (lS/L)");
			Liste.Add("7310", "Lehmiger Sand auf schwerem Lehm (lS/LT)");
			Liste.Add("7320", "Lehmiger Sand auf Sand (lS/S)");
            Liste.Add("7330", "Lehmiger Sand auf Ton (lS/T)");
			Liste.Add("7400", "Stark lehmiger Sand auf Ton (SL/T)");
			Liste.Add("7410", "Stark lehmiger Sand auf schwerem Lehm (SL/LT)");
			Liste.Add("7420", "Stark lehmiger Sand auf Sand (SL/S)");
            Liste.Add("7500", "Ton auf sandigem Lehm (T/sL)");
            Liste.Add("7510", "Ton auf stark lehmigen Sand (T/SL)");
            Liste.Add("7520", "Ton auf lehmigen Sand (T/lS)");
			Liste.Add("7530", "Ton auf anlehmigen Sand (T/Sl)");
			Liste.Add("7540", "Ton auf Sand (T/S)");
			Liste.Add("7600", "Schwerer Lehm auf stark lehmigem Sand (LT/SL)");
			Liste.Add("7610", "Schwerer Lehm auf lehmigen Sand (LT/lS)");
			Liste.Add("7620", "Schwerer Lehm auf anlehmigen Sand (LT/Sl)");
            Liste.Add("7630", "Schwerer Lehm auf Sand (LT/S)");
			Liste.Add("7700", "Lehm auf lehmigem Sand (L/lS)");
            Liste.Add("7710", "Lehm auf anlehmigen Sand (L/Sl)");
			Liste.Add("7720", "Lehm auf Sand (L/S)");
			Liste.Add("7800", "Sandiger Lehm auf Sand (sL/S)");
			Liste.Add("7810", "Sandiger Lehm auf anlehmigem Sand (sL/Sl)");
            Liste.Add("7820", "Sandiger Lehm auf Ton (sL/T)");
			Liste.Add("8110", "Sand auf Moor (S/Mo)");
			Liste.Add("8120", "Lehmiger Sand auf Moor (lS/Mo)");
			Liste.Add("8130", "Lehm auf Moor (L/Mo)");
			Liste.Add("8140", "Ton auf Moor (T/Mo)");
			Liste.Add("8210", "Moor auf Sand (Mo/S)");
			Liste.Add("8220", "Moor auf lehmigen Sand (Mo/lS)");
			Liste.Add("8230", "Moor auf Lehm (Mo/L)");
			Liste.Add("8240", "Moor auf Ton (Mo/T)");
			Liste.Add("9120", "Bodenwechsel vom Lehm zu Moor (L+Mo)");
			Liste.Add("9130", "Lehmiger Sand mit starkem Steingehalt (lSg)");
			Liste.Add("9140", "Lehm mit starkem Steingehalt (Lg)");
			Liste.Add("9150", "lehmiger Sand mit Steinen und Blöcken (lS+St)");
			Liste.Add("9160", "Lehm mit Steinen und Blöcken L+St)");
			Liste.Add("9170", "Steine und Blöcke mit lehmigem Sand (St+lS)");
			Liste.Add("9180", "Steine und Blöcke mit Lehm (St+L)");
			Liste.Add("9190", "lehmiger Sand mit Felsen (lS+Fe)");
			Liste.Add("9200", "Lehm mit Felsen (L+Fe)");
			Liste.Add("9210", "Felsen mit lehmigem Sand (Fe+lS)");
			Liste.Add("9220", "Felsen mit Lehm (Fe+L)");
			Liste.Add("9310", "Sand auf lehmigen Sand (S/lS)");
			Liste.Add("9320", "Anlehmiger Sand auf Mergel (Sl/Me)");
			Liste.Add("9330", "Anlehmiger Sand auf sandigem Lehm (Sl/sL)");
			Liste.Add("9340", "Lehmiger Sand auf Lehm (lS/L)");
			Liste.Add("9350", "Lehmiger Sand auf Mergel (lS/Me)");
			Liste.Add("9360", "Lehmiger Sand auf sandigem Lehm (lS/sL)");
			Liste.Add("9370", "Lehmiger Sand, Mergel (lSMe)");
			Liste.Add("9380", "Lehmiger Sand, Moor auf Mergel (lSMo/Me)");
			Liste.Add("9390", "Anlehmiger Sand, Moor (SlMo)");
			Liste.Add("9410", "Lehm auf Mergel (L/Me)");
			Liste.Add("9420", "Lehm, Moor auf Mergel (LMo/Me)");
			Liste.Add("9430", "Schwerer Lehm auf Moor (LT/Mo)");
			Liste.Add("9440", "Ton auf Mergel (T/Me)");
			Liste.Add("9450", "Moor auf Mergel (Mo/Me)");
			Liste.Add("9460", "Moor, Lehm auf Mergel (MoL/Me)");
			Liste.Add("9470", "Moor, Mergel (MoMe)");
			Liste.Add("9480", "LößDiluvium (LöD)");
			Liste.Add("9490", "AlluviumDiluvium (AlD)");
		}                                                                 
		/// <summary>
		/// Starts every instance with a key of four spaces, the same width as the four-digit codes;
		/// a real code is set later through the inherited Schlüssel setter, the way
		/// AX_Bewertung.AnalyseXML does for its classification.
		/// </summary>
		public AX_Bodenart_Bodenschaetzung() : this("    ") {}                
		/// <summary>
		/// Private, so only the public constructor above can supply the key; the base receives the
		/// element name "bodenart" and the code "KN1".
		/// </summary>
		private AX_Bodenart_Bodenschaetzung(string schlüssel) 
			: base(schlüssel,"bodenart", "KN1")
		{
			// Attaches the shared static list to this instance; the assignment happens only after
			// the base constructor has finished, so it cannot see the list while it runs.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_ZustandsstufeOderBodenstufe_Bodenschaetzung ----------------------
    public sealed class AX_ZustandsstufeOderBodenstufe_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// One list shared by all instances, filled once by the static constructor below.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Combines two code ranges in one list: the Zustandsstufe codes 1100 to 1800 and the
        /// Bodenstufe codes 2100 to 3300. AX_Zustandsstufe and AX_Bodenstufe below each hold one of
        /// these ranges with the same keys and texts.
        /// </summary>
        static AX_ZustandsstufeOderBodenstufe_Bodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
            Liste.Add("1100", "Zustandsstufe (1)");
            Liste.Add("1200", "Zustandsstufe (2)");
            Liste.Add("1300", "Zustandsstufe (3)");
            Liste.Add("1400", "Zustandsstufe (4)");
			Liste.Add("1500", "Zustandsstufe (5)");
			Liste.Add("1600", "Zustandsstufe (6)");
			Liste.Add("1700", "Zustandsstufe (7)");
            Liste.Add("1800", "Zustandsstufe Misch- und Schichtböden sowie künstlichveränderte Böden (-)");
			Liste.Add("2100", "Bodenstufe (I)");
			Liste.Add("2200", "Bodenstufe (II)");
			Liste.Add("2300", "Bodenstufe (III)");
            Liste.Add("2400", "Bodenstufe Misch- und Schichtböden sowie künstlich veränderte Böden (-)");
			Liste.Add("3100", "Bodenstufe (II+III)");
			// The escaped quotes put literal quote characters into the text, giving Bodenstufe
			// ("(III)").
			Liste.Add("3200", "Bodenstufe (\"(III)\")");
			Liste.Add("3300", "Bodenstufe (IV)");
		}                                                                 
		/// <summary>
		/// Begins with the four-space key, like every list class here.
		/// </summary>
		public AX_ZustandsstufeOderBodenstufe_Bodenschaetzung() : this("    ") {}                
		/// <summary>
		/// Element name "zustandsstufeOderBodenstufe" and code "KN2" go to the base.
		/// </summary>
		private AX_ZustandsstufeOderBodenstufe_Bodenschaetzung(string schlüssel) 
			: base(schlüssel,"zustandsstufeOderBodenstufe", "KN2")
		{
			// Every instance shares the combined list from the static constructor.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_Zustandsstufe ----------------------
    public sealed class AX_Zustandsstufe : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared list holding only the Zustandsstufe range.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Same eight entries, 1100 to 1800, as the first part of the KN2 list above.
        /// </summary>
        static AX_Zustandsstufe()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
            Liste.Add("1100", "Zustandsstufe (1)");
            Liste.Add("1200", "Zustandsstufe (2)");
            Liste.Add("1300", "Zustandsstufe (3)");
            Liste.Add("1400", "Zustandsstufe (4)");
			Liste.Add("1500", "Zustandsstufe (5)");
			Liste.Add("1600", "Zustandsstufe (6)");
			Liste.Add("1700", "Zustandsstufe (7)");
            Liste.Add("1800", "Zustandsstufe Misch- und Schichtböden sowie künstlichveränderte Böden (-)");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_Zustandsstufe() : this("    ") {}                
		/// <summary>
		/// Passes element name "zustandsstufe" and code "ZUS".
		/// </summary>
		private AX_Zustandsstufe(string schlüssel) 
			: base(schlüssel,"zustandsstufe", "ZUS")
		{
			// Attaches the shared Zustandsstufe list.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_Bodenstufe ----------------------
    public sealed class AX_Bodenstufe : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared list holding only the Bodenstufe range.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Same seven entries, 2100 to 3300, as the second part of the KN2 list.
        /// </summary>
        static AX_Bodenstufe()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
			Liste.Add("2100", "Bodenstufe (I)");
			Liste.Add("2200", "Bodenstufe (II)");
			Liste.Add("2300", "Bodenstufe (III)");
            Liste.Add("2400", "Bodenstufe Misch- und Schichtböden sowie künstlich veränderte Böden (-)");
			Liste.Add("3100", "Bodenstufe (II+III)");
			Liste.Add("3200", "Bodenstufe (\"(III)\")");
			Liste.Add("3300", "Bodenstufe (IV)");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_Bodenstufe() : this("    ") {}                
		/// <summary>
		/// Passes element name "bodenstufe" and code "BOS".
		/// </summary>
		private AX_Bodenstufe(string schlüssel) 
			: base(schlüssel,"bodenstufe", "BOS")
		{
			// Attaches the shared Bodenstufe list.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung ----------------------
    public sealed class AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// One list shared by all instances, filled once below.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Combines three ranges in one list: origin codes 1000 to 5000, climate codes 6100 to 6400
        /// and water codes 7100 to 7530. The first digit shows which part a key belongs to, e.g.
        /// "6200" is a climate entry and "7410" a water entry.
        /// </summary>
        static AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
			Liste.Add("1000", "Diluvium (D)");
			Liste.Add("1100", "Diluvium über Alluvium (DAl)");
			Liste.Add("1200", "Diluvium über Löß (DLö)");
			Liste.Add("1300", "Diluvium über Verwitterung (DV)");
			Liste.Add("1400", "Diluvium, gesteinig (Dg)");
			Liste.Add("1410", "Diluvium, gesteinig über Alluvium (DgAl)");
			Liste.Add("1420", "Diluvium, gesteinig über Löß (DgLö)");
			Liste.Add("1430", "Diluvium, gesteinig über Verwitterung (DgV)");
			Liste.Add("2000", "Löß (Lö)");
			Liste.Add("2100", "Löß über Diluvium (LöD)");
            Liste.Add("2110", "Löß, Diluvium, Gesteinsböden (LöDg)");
			Liste.Add("2120", "Löß, Diluvium, Verwitterung (LöDV)");
			Liste.Add("2200", "Löß über Alluvium (LöAl)");
			Liste.Add("2300", "Löß über Verwitterung (LöV)");
            Liste.Add("2310", "Löß, Verwitterung, Gesteinsböden (LöVg)");
			Liste.Add("2400", "Löß über Verwitterung, gesteinig (LöVg)");
			Liste.Add("3000", "Alluvium (Al)");
			Liste.Add("3100", "Alluvium über Diluvium (AlD)");
			Liste.Add("3200", "Alluvium über Löß (AlLö)");
			Liste.Add("3300", "Alluvium über Verwitterung (AlV)");
			Liste.Add("3400", "Alluvium, gesteinig (Alg)");
			Liste.Add("3410", "Alluvium, gesteinig über Diluvium (AlgD)");
			Liste.Add("3420", "Alluvium, gesteinig über Löß (AlgLö)");
			Liste.Add("3430", "Alluvium, gesteinig über Verwitterung (AlgV)");
			Liste.Add("3500", "Alluvium, Marsch (AlMa)");
			Liste.Add("3610", "Alluvium, Moor (AlMo)");
			Liste.Add("3620", "Moor, Alluvium (MoAI)");
			Liste.Add("3700", "Mergel (Me)");
			Liste.Add("4000", "Verwitterung (V)");
			Liste.Add("4100", "Verwitterung über Diluvium (VD)");
			Liste.Add("4200", "Verwitterung über Alluvium (VAl)");
			Liste.Add("4300", "Verwitterung über Löß (VLö)");
			Liste.Add("4400", "Verwitterung, Gesteinsböden (Vg)");
            Liste.Add("4410", "Verwitterung, Gesteinsböden über Diluvium (VgD)");
            Liste.Add("5000", "Entstehungsart nicht erkennbar (-)");
			Liste.Add("6100", "Klimastufe 8° C und darüber (a)");
			Liste.Add("6200", "Klimastufe 7,9° - 7,0° C (b)");
			Liste.Add("6300", "Klimastufe 6,9° - 5,7° C (c)");
			Liste.Add("6400", "Klimastufe 5,6° C und darunter (d)");
			Liste.Add("7100", "Wasserstufe (1)");
			Liste.Add("7200", "Wasserstufe (2)");
			Liste.Add("7300", "Wasserstufe (3)");
			Liste.Add("7400", "Wasserstufe (4)");
            Liste.Add("7410", "Wasserstufe (4-)");
			Liste.Add("7500", "Wasserstufe (5)");
			Liste.Add("7510", "Wasserstufe (5-)");
			Liste.Add("7520", "Wasserstufe (3-)");
			Liste.Add("7530", "Wasserstufe (3+4)");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung() : this("    ") {}                
		/// <summary>
		/// Passes element name "entstehungsartOderKlimastufeWasserverhaeltnisse" and code "KN3".
		/// </summary>
		private AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_Bodenschaetzung(string schlüssel) 
			: base(schlüssel,"entstehungsartOderKlimastufeWasserverhaeltnisse", "KN3")
		{
			// Attaches the combined KN3 list.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_Entstehungsart ----------------------
    public sealed class AX_Entstehungsart : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared list holding only origin codes.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Covers the same first digits as the origin part of the KN3 list but is not identical to
        /// it. It adds keys such as 1110, 1310, 2210, 3310, 4110, 4210, 4420 and 4430, and several
        /// shared keys have different texts, e.g. "1100" is "Diluvium, Alluvium (DAl)" here.
        /// </summary>
        static AX_Entstehungsart()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
			Liste.Add("1000", "Diluvium (D)");
			Liste.Add("1100", "Diluvium, Alluvium (DAl)");
            Liste.Add("1110", "Diluvium, Alluvium, grob, steinig (DAlg)");
			Liste.Add("1200", "Diluvium, Löß (DLö)");
			Liste.Add("1300", "Diluvium, (DV)");
            Liste.Add("1310", "Diluvium, Verwitterung, grob, steinig (DVg)");
			Liste.Add("1400", "Diluvium, grob, steinig (Dg)");
			Liste.Add("1410", "Diluvium, grob, steinig, Alluvium (DgAl)");
			Liste.Add("1420", "Diluvium, grob, steinig, Löß (DgLö)");
            Liste.Add("1430", "Diluvium, grob, steinig, Verwitterung (DgV)");
			Liste.Add("2000", "Löß (Lö)");
			Liste.Add("2100", "Löß, Diluvium (LöD)");
            Liste.Add("2110", "Löß, Diluvium, grob, steinig (LöDg)");
			Liste.Add("2120", "Löß, Diluvium, Verwitterung (LöDV)");
			Liste.Add("2200", "Löß, Alluvium (LöAl)");
            Liste.Add("2210", "Löß, Alluvium, grob, steinig (LöAlg))");
			Liste.Add("2300", "Löß, Verwitterung (LöV)");
            Liste.Add("2310", "Löß, Verwitterung, grob, steinig (LöVg)");
			Liste.Add("3000", "Alluvium (Al)");
			Liste.Add("3100", "Alluvium, Diluvium (AlD)");
			Liste.Add("3200", "Alluvium, Löß (AlLö)");
			Liste.Add("3300", "Alluvium, Verwitterung (AlV)");
            Liste.Add("3310", "Alluvium, Verwitterung, grob, steinig (AlVg)");
			Liste.Add("3400", "Alluvium, grob, steinig (Alg)");
			Liste.Add("3410", "Alluvium, grob, steinig, Diluvium (AlgD)");
			Liste.Add("3420", "Alluvium, grob, steinig, Löß (AlgLö)");
			Liste.Add("3430", "Alluvium, grob, steinig, Verwitterung (AlgV)");
			Liste.Add("3500", "Alluvium, Marsch (AlMa)");
			Liste.Add("3610", "Alluvium, Moor (AlMo)");
			Liste.Add("3620", "Moor, Alluvium (MoAI)");
			Liste.Add("3700", "Mergel (Me)");
			Liste.Add("4000", "Verwitterung (V)");
			Liste.Add("4100", "Verwitterung, Diluvium (VD)");
            Liste.Add("4110", "Verwitterung, Diluvium, grob, steinig (VDg)");
			Liste.Add("4200", "Verwitterung, Alluvium (VAl)");
            Liste.Add("4210", "Verwitterung, Alluvium, grob, steinig (VAlg)");
			Liste.Add("4300", "Verwitterung, Löß (VLö)");
			Liste.Add("4400", "Verwitterung, grob, steinig (Vg)");
			Liste.Add("4410", "Verwitterung, grob, steinig, Diluvium (VgD)");
			Liste.Add("4420", "Verwitterung, grob, steinig, Löß (VgLö)");
			Liste.Add("4430", "Verwitterung, grob, steinig, Alluvium (VgAl)");
            Liste.Add("5000", "Entstehungsart nicht erkennbar (-)");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_Entstehungsart() : this("    ") {}                
		/// <summary>
		/// Passes element name "entstehungsart" and code "ENA".
		/// </summary>
		private AX_Entstehungsart(string schlüssel) 
			: base(schlüssel,"entstehungsart", "ENA")
		{
			// Attaches the origin-only list.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_Klimastufe ----------------------
    public sealed class AX_Klimastufe : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared list holding only climate codes.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Holds the four climate entries 6100 to 6400 from the KN3 list, plus "6000", which the
        /// KN3 list does not contain.
        /// </summary>
        static AX_Klimastufe()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
			Liste.Add("6000", "Klimastufe nicht erkennbar (-)");
			Liste.Add("6100", "Klimastufe 8° C und darüber (a)");
			Liste.Add("6200", "Klimastufe 7,9° - 7,0° C (b)");
			Liste.Add("6300", "Klimastufe 6,9° - 5,7° C (c)");
			Liste.Add("6400", "Klimastufe 5,6° C und darunter (d)");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_Klimastufe() : this("    ") {}                
		/// <summary>
		/// Passes element name "klimastufe" and code "KLS".
		/// </summary>
		private AX_Klimastufe(string schlüssel) 
			: base(schlüssel,"klimastufe", "KLS")
		{
			// Attaches the climate-only list.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_Wasserverhaeltnisse ----------------------
    public sealed class AX_Wasserverhaeltnisse : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared list holding only water codes.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Same nine entries, 7100 to 7530, as the water part of the KN3 list; the keys do not
        /// follow the order of the stages, e.g. 7520 is "(3-)" and 7530 is "(3+4)".
        /// </summary>
        static AX_Wasserverhaeltnisse()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
			Liste.Add("7100", "Wasserstufe (1)");
			Liste.Add("7200", "Wasserstufe (2)");
			Liste.Add("7300", "Wasserstufe (3)");
			Liste.Add("7400", "Wasserstufe (4)");
            Liste.Add("7410", "Wasserstufe (4-)");
			Liste.Add("7500", "Wasserstufe (5)");
			Liste.Add("7510", "Wasserstufe (5-)");
			Liste.Add("7520", "Wasserstufe (3-)");
			Liste.Add("7530", "Wasserstufe (3+4)");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_Wasserverhaeltnisse() : this("    ") {}                
		/// <summary>
		/// Passes element name "sonstigeAngaben" and code "SON".
		/// </summary>
		private AX_Wasserverhaeltnisse(string schlüssel) 
			: base(schlüssel,"wasserverhaeltnisse", "WAV")
		{
			// Attaches the shared list.
			InterneListe = Liste;
		}
	}
	

    // ---------------------- AX_SonstigeAngaben_Bodenschaetzung ----------------------
    public sealed class AX_SonstigeAngaben_Bodenschaetzung : FM_NAS_SchlüsselWerte_Bodenschätzung
    {
        /// <summary>
        /// Shared list of further notes, filled once below.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        /// <summary>
        /// Groups notes by first digit: 1xxx water conditions, 2xxx use forms, then single entries
        /// at 3000, 4000, 5000 and 9000.
        /// </summary>
        static AX_SonstigeAngaben_Bodenschaetzung()
        {
            Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();            
			Liste.Add("1100", "Nass, zu viel Wasser (Wa+)");
			Liste.Add("1200", "Trocken, zu wenig Wasser (Wa-)");
			Liste.Add("1300", "Besonders günstige Wasserverhältnisse (Wa gt)");
			Liste.Add("1400", "Rieselwasser, künstliche Bewässerung (RiWa)");
			Liste.Add("2100", "Unbedingtes Wiesenland (W)");
			Liste.Add("2200", "Streuwiese (Str)");
			Liste.Add("2300", "Hutung (Hu)");
			Liste.Add("2400", "Acker-Hackrain (A-Hack)");
			Liste.Add("2500", "Grünland-Hackrain (Gr-Hack)");
			Liste.Add("2600", "Garten (G)");
			Liste.Add("3000", "Neukultur (N)");
			Liste.Add("4000", "Tiefkultur (T)");
			Liste.Add("5000", "Geringstland (Ger)");
			Liste.Add("9000", "Nachschätzung erforderlich");
		}                                                                 
		/// <summary>
		/// Four-space starting key, as in the other list classes.
		/// </summary>
		public AX_SonstigeAngaben_Bodenschaetzung() : this("    ") {}                
		private AX_SonstigeAngaben_Bodenschaetzung(string schlüssel) 
			: base(schlüssel,"sonstigeAngaben", "SON")
		{
			InterneListe = Liste;
		}
	}
	

    // --------------------------------------    Objektklassen   ------------------------------
    
    // ---------------------- AX_Bewertung ----------------------
	public sealed class AX_Bewertung : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{                 
		#region   Eigenschaften 
		/// <summary>
		/// Set in Initialize on every construction path, so it is never null after construction;
		/// Write_XML and GetPtoSignatur use it without a null check.
		/// </summary>
		public AX_Klassifizierung_Bewertung klassifizierung {get; set;}

		/// <summary>
		/// Stays null until a "qualitaetsangaben" element is read; Write_XML leaves it out while it
		/// is null.
		/// </summary>
		public AX_DQMitDatenerhebung qualitaetsangaben {get; set;}
		#endregion
   
		#region   Konstruktoren
		/// <summary>
		/// The parameterless form passes true for leer.
		/// </summary>
		public AX_Bewertung() : this(true) {} 
		/// <summary>
		/// The leer flag only goes to the base; Initialize runs whatever its value, so the
		/// classification always exists.
		/// </summary>
		public AX_Bewertung(bool leer) : base(leer)
        {
          Initialize();
        }

        /// <summary>
        /// Gives the classification an object with the four-space key; reading XML later replaces
        /// only the key, not the object.
        /// </summary>
        private void Initialize()
        {
            klassifizierung = new AX_Klassifizierung_Bewertung();
        }

        /// <summary>
        /// Chaining to this(false) runs the base and Initialize first, so klassifizierung already
        /// exists before any element reaches AnalyseXML; ReadXmlNodes gets the element name
        /// "AX_Bewertung".
        /// </summary>
        public AX_Bewertung(XmlReader xmlR) : this(false)    
        {                                          
          ReadXmlNodes("AX_Bewertung",xmlR);     
        }

        /// <summary>
        /// Handles the two child elements of this class and passes every other local name to the
        /// base.
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
          switch (xmlR.LocalName)
          {
            case "klassifizierung":
                        // Reads the element text as the new key and moves the reader past the
                        // element. A second "klassifizierung" element overwrites the key and adds
                        // the same object to _AlleAttribute again.
                        klassifizierung.Schlüssel = xmlR.ReadElementContentAsString();
            				    _AlleAttribute.Add(klassifizierung);
					   break;
            case "qualitaetsangaben":
				// A helper builds the quality data with code "DAQ"; each such element replaces the
				// previous reference and adds the new object to _AlleAttribute.
				qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR,"DAQ");
        				    _AlleAttribute.Add(qualitaetsangaben);
					   break;
            default:
			base.AnalyseXML(xmlR);
			break;
			}
        }
        #endregion

        #region  Interface_Methoden
        /// <summary>
        /// Fixed type code of this object kind; the short description is always empty.
        /// </summary>
        public override string Objektart { get { return "72004"; } }
        public override string Objekt_Kurzbezeichnung { get { return ""; } }

        /// <summary>
        /// Writes the opening tag with gml:id, then the base elements, then the classification,
        /// then the quality data if present. This order is the element order in the output. The
        /// opening and closing tags are appended without the tabs prefix.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)                  
        {                                                                              
            xml_out.AppendLine("<adv:AX_Bewertung gml:id=\""+ id +"\">");
            base.Write_XML(xml_out, tabs);                                             
            klassifizierung.Write_XML(xml_out, tabs);                         
            if (qualitaetsangaben != null)
            qualitaetsangaben.Write_XML(xml_out, tabs);                          
            xml_out.AppendLine ("</adv:AX_Bewertung>");                                 
        }                                                                              

		/// <summary>
		/// Builds a new signature object on each read, with only LinienSignaturName set to "2799".
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur 
		{ 
			get 
			{ 
				FM_ALKIS_SignaturNummern signaturNummer = new FM_ALKIS_SignaturNummern();
				signaturNummer.LinienSignaturName = "2799";
				return signaturNummer;
			} 
		}

		/// <summary>
		/// The art string chooses the signature. "FreierText" and any unknown art get "4070", and
		/// an unknown art is also passed to ReportGetPtosignatur. "KLA" gets "4199" plus a label
		/// taken from the classification.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur signatur = new PTO_Signatur();
			switch (art)
			{
				case "FreierText": 
					signatur.Signatur =  "4070"; 
					break; 
				case "KLA": 
					signatur.Signatur = "4199";
                    // The label is set only when IsSchlüssel holds; otherwise Schriftinhalt is
                    // left as the new PTO_Signatur has it. Three keys get short labels: "2120"
                    // gives "HOPF", "2130" gives "SPA" and "2300" gives "WG". Any other key, e.g.
                    // "2110", uses klassifizierung.Beschreibung.
                    if (klassifizierung.IsSchlüssel) switch (klassifizierung.Schlüssel)
							{
                                case "2120": signatur.Schriftinhalt = "HOPF"; break;
								case "2130": signatur.Schriftinhalt = "SPA"; break;
								case "2300": signatur.Schriftinhalt = "WG"; break;
								default: signatur.Schriftinhalt = klassifizierung.Beschreibung; break;
							}											                                                                       
		            break; 
		        default: 
					signatur.Signatur =  "4070"; 
					ReportGetPtosignatur(art, signatur);
					break; 
			}
			return signatur;
		}
		#endregion
	}
    // ---------------------- AX_Klassifizierung_Bewertung ----------------------
    public sealed class AX_Klassifizierung_Bewertung : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// Shared by all classification instances and filled once in the static constructor.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        static AX_Klassifizierung_Bewertung()
        {
            // Capacity 38 equals the number of Add calls that follow. The list is constructed
            // directly rather than through the factory, and its Add takes a third text that holds
            // a definition for a few keys (2620, 2640, 2650, 2700) and is empty for the rest.
            Liste = new FM_NAS_SchlüsselWerte_WerteListe(38);
			Liste.Add("1110", "Unbebautes Grundstück", "");
			Liste.Add("1120", "Unbebautes Grundstück mit Gebäude von untergeordneter Bedeutung", "");
			Liste.Add("1130", "Unbebautes Grundstück mit einem dem Verfall preisgegebenen Gebäude", "");
			Liste.Add("1140", "Unbebautes Grundstück für Erholungs- und Freizeitzwecke", "");
            Liste.Add("1210", "Einfamilienhausgrundstück", "");
            Liste.Add("1220", "Zweifamilienhausgrundstück", "");
            Liste.Add("1230", "Mietwohngrundstück", "");
            Liste.Add("1240", "Gemischtgenutztes Grundstück", "");
            Liste.Add("1250", "Geschäftsgrundstück", "");
            Liste.Add("1260", "Sonstiges bebautes Grundstück", "");
            Liste.Add("1310", "Einfamilienhaus auf fremdem Grund und Boden", "");
            Liste.Add("1320", "Zweifamilienhaus auf fremdem Grund und Boden", "");
            Liste.Add("1330", "Mietwohngrundstück, Mietwohngebäude auf fremdem Grund und Boden", "");
            Liste.Add("1340", "Gemischtgenutztes Grundstück, gemischtgenutztes Gebäude auf fremdem Grund und Boden", "");
            Liste.Add("1350", "Geschäftsgrundstück, Geschäftsgebäude auf fremdem Grund und Boden", "");
            Liste.Add("1360", "Sonstige bebaute Grundstücke, sonstige Gebäude auf fremdem Grund und Boden", "");
			Liste.Add("2110", "Landwirtschaftliche Nutzung", "");
			Liste.Add("2120", "Hopfen", "");
			Liste.Add("2130", "Spargel", "");
			Liste.Add("2190", "Sonstige Sonderkulturen", "");
            Liste.Add("2200", "Holzung", "");
			Liste.Add("2300", "Weingarten (allgemein)", "");
			Liste.Add("2410", "Gartenland", "");
			Liste.Add("2420", "Obstplantage", "");
			Liste.Add("2430", "Baumschule", "");
			Liste.Add("2440", "Anbaufläche unter Glas", "");
            Liste.Add("2450", "Kleingarten", "");
			Liste.Add("2510", "Weihnachtsbaumkultur", "");
			Liste.Add("2520", "Saatzucht", "");
			Liste.Add("2530", "Teichwirtschaft", "");
			Liste.Add("2610", "Abbauland der Land- und Forstwirtschaft", "");
			Liste.Add("2620", "Geringstland", "'Geringstland' sind Flächen geringster Ertragsfähigkeit ohne Wertzahlen nach dem Bodenschätzungsgesetz, das sind unkultivierte Moor- und Heideflächen (sofern nicht gesondert geführt), ehemals bodengeschätzte Flächen und ehemalige Weinbauflächen, die ihren Kulturzustand verloren haben.");
			Liste.Add("2630", "Unland", "");
			Liste.Add("2640", "Moor", "'Moor' ist eine unkultivierte Fläche mit einer (mindestens 20 cm starken) Auflage aus vertorften und vermoorten Pflanzenresten, soweit sie nicht als Torfstich benutzt wird.");
			Liste.Add("2650", "Heide", "'Heide' ist eine unkultivierte, sandige, überwiegend mit Heidekraut oder Ginster bewachsene Fläche.");
			Liste.Add("2700", "Reet", "'Reet' ist eine ständig oder zeitweise unter Wasser stehende und mit Reet bewachsene Fläche.");
			Liste.Add("2800", "Nebenfläche des Betriebs der Land- und Forstwirtschaft", "");
			Liste.Add("2899", "Noch nicht klassifiziert", "");
		}                                                                 
		/// <summary>
		/// Four-space starting key; AX_Bewertung.AnalyseXML later sets the real key through
		/// Schlüssel.
		/// </summary>
		public AX_Klassifizierung_Bewertung() : this("    ") {}                
		/// <summary>
		/// Derives from FM_NAS_SchlüsselWerte rather than the Bodenschätzung base used above;
		/// passes element name "klassifizierung" and code "KLA", the same text as the art case in
		/// GetPtoSignatur.
		/// </summary>
		private AX_Klassifizierung_Bewertung(string schlüssel) 
			: base(schlüssel,"klassifizierung", "KLA")
		{
			// Attaches the shared classification list.
			InterneListe = Liste;
		}
	}
}
