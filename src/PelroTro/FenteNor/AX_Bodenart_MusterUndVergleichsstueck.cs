/*
 * Key type for the bodenart attribute of AX_MusterUndVergleichsstueck: it ties four-digit soil
 * codes to German labels in one static table that every instance shares. The static constructor
 * fills that table once, each instance constructor points the inherited InterneListe at it, and
 * the owning object later sets the actual code through Schlüssel when it reads XML. The first
 * digit groups the codes: 1xxx to 4xxx are single soil types, 5000 is Moor, 6xxx pairs a mineral
 * soil with Moor, 7xxx puts one soil over another, and 8xxx puts a soil over Moor or Moor over a
 * soil.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
    public sealed class AX_Bodenart_MusterUndVergleichsstueck : FM_NAS_SchlüsselWerte_Bodenschätzung { 

            #region Constructors
            /// <summary>
            /// Holds the one code table for all instances; it is null only until the static
            /// constructor below has run, and the runtime runs that before any instance is created.
            /// </summary>
            private static IFM_NAS_SchlüsselWerte_WerteListe Liste=null;
            static AX_Bodenart_MusterUndVergleichsstueck() {
                Liste=new FM_NAS_SchlüsselWerte_WerteListe(46);
                // Each Add pairs a code with a label that ends in a bracketed abbreviation, for
                // example 1100 with Sand (S); the codes go in ascending order.
                Liste.Add("1100", "Sand (S)");
                Liste.Add("1200", "AnlehmigerSand (Sl)");
                Liste.Add("2100", "Lehmiger Sand (lS)");
                Liste.Add("2200", "Stark lehmiger Sand (SL)");
                Liste.Add("3100", "Lehm (L)");
                Liste.Add("3200", "SandigerLehm (sL)");
                Liste.Add("4100", "Ton (T)");
                Liste.Add("4200", "Schwerer Lehm (LT)");
                Liste.Add("5000", "Moor (Mo)");
                Liste.Add("6110", "Sand, Moor (SMo)");
                Liste.Add("6120", "Lehmiger Sand, Moor (lSMo)");
                Liste.Add("6130", "Lehm, Moor (LMo)");
                Liste.Add("6140", "Ton, Moor (TMo)");
                Liste.Add("6210", "Moor,Sand (MoS)");
                Liste.Add("6220", "Moor, Lehmiger Sand (MolS)");
                Liste.Add("6230", "Moor, Lehm (MoL)");
                Liste.Add("6240", "Moor, Ton (MoT)");
                // From 7100 on, each label reads upper soil auf lower soil, and its abbreviation
                // joins the two with a slash, as in 7120 Sand auf Lehm (S/L).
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
                // 8110 to 8140 put a mineral soil over Moor and 8210 to 8240 the reverse,
                // mirroring the comma pairs 6110 to 6240.
                Liste.Add("8110", "Sand auf Moor (S/Mo)");
                Liste.Add("8120", "Lehmiger Sand auf Moor (lS/Mo)");
                Liste.Add("8130", "Lehm auf Moor (L/Mo)");
                Liste.Add("8140", "Ton auf Moor (T/Mo)");
                Liste.Add("8210", "Moor auf Sand (Mo/S)");
                Liste.Add("8220", "Moor auf lehmigen Sand (Mo/lS)");
                Liste.Add("8230", "Moor auf Lehm (Mo/L)");
                Liste.Add("8240", "Moor auf Ton (Mo/T)");
            }
            /// <summary>
            /// Starts with a key of four spaces, the width of the four-digit codes but matching
            /// none of them, until a caller assigns Schlüssel.
            /// </summary>
            public AX_Bodenart_MusterUndVergleichsstueck() : this("    ") {}
            /// <summary>
            /// Private, so outside code can only get the four-space start. The base receives the
            /// key, the element name bodenart, which AX_MusterUndVergleichsstueck also reads and
            /// writes, and the code BOA.
            /// </summary>
            AX_Bodenart_MusterUndVergleichsstueck(string schlüssel) : base(schlüssel, "bodenart", "BOA") {
                // Every instance is given the same static table, so a change to that table shows
                // up in all of them.
                InterneListe=Liste;
            }
            #endregion Constructors

     } // class AX_Bodenart_MusterUndVergleichsstueck
}
