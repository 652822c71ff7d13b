/*
 * Represents an XML comment as an object that implements the same object interfaces as the feature
 * classes, so code that works through those interfaces can hold and write it. Each instance takes
 * a sequential id from a counter shared by all instances. It holds one main text plus optional
 * extra lines, and Write_XML emits each of them as its own <!-- --> line. The remaining interface
 * members report no geometry, no attributes, no signatures and a fixed default modification type.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace PelroTro.FenteNor
{
    public sealed class AX_Comment : IAX_Comment, IAA_Objekt, Igml_Object
    {
        /// <summary>
        /// Counter shared by every instance and raised once per constructor call, so the first
        /// comment created in the process gets 1, the second 2, and so on.
        /// </summary>
        static int _ID_Static = 0;

        string _Inhalt;
        /// <summary>
        /// Stays null until AddLine is first called; Write_XML checks for null and then writes no
        /// extra lines.
        /// </summary>
        List<string> AdditionalLines;

        public string Inhalt { get { return _Inhalt; } set { _Inhalt = value; } }

        public void AddLine(string line)
        {
            // The list is created only on the first call, so comments without extra lines allocate
            // no list.
            if (AdditionalLines == null)
            {
                AdditionalLines = new List<string>();
            }

            AdditionalLines.Add(line);
        }

        /// <summary>
        /// The default content is a single space, which Write_XML outputs as &lt;!--   --&gt;.
        /// </summary>
        public AX_Comment() : this(" ")
        {
        }

        public AX_Comment(string inhalt)
        {
            Inhalt = inhalt;
            // The increment comes before the id is built, so ids start at 1, not 0.
            _ID_Static += 1;

            // Example: the 42nd instance gives "DU_" followed by "42" padded to 13 digits, that is
            // DU_0000000000042; past 13 digits PadLeft adds nothing and the id simply grows
            // longer.
            string id_Geometry = "DU_" + (_ID_Static).ToString().PadLeft(13, '0');
            id = id_Geometry;


            Objektart = "Comment";
        }


        /// <summary>
        /// Writes the main text first, then each extra line in the order it was added, one comment
        /// per output line; the tabs argument is not prepended. A null Inhalt skips only the first
        /// line.
        /// </summary>
        public void Write_XML(StringBuilder xml_out, string tabs)
        {

            if (_Inhalt != null)
                xml_out.AppendLine("<!-- " + _Inhalt + " -->");
            if (AdditionalLines != null)
                foreach (string st in AdditionalLines)
                    xml_out.AppendLine("<!-- " + st + " -->");
        }

        /// <summary>
        /// Any index yields null, which matches ZahlDerAttribute returning 0.
        /// </summary>
        public IFM_NAS_AttributBase GetAttributByIndex(int index)
        {
            return null;
        }


        public void RegisterAP_PTO(IAP_PTO pto)
        {
        }

        /// <summary>
        /// Explicit implementation with its own storage, separate from the public
        /// lebenszeitintervall property further down: a value set through an IAA_Objekt reference
        /// is not seen through the class property, and the reverse.
        /// </summary>
        IAA_Lebenszeitintervall IAA_Objekt.lebenszeitintervall { get; set; }

        public string FirstModellName { get; set; }
        public string Objektart { get; set; }

        public bool HasGeometry { get { return false; } }
        public string Objektartengruppe { get { return null; } }
        public Dictionary<string, IAP_PTO> AP_PTOs { get { return null; } }
        public string Objekt_Klassenname { get { return null; } }

        public PPO_Signatur GetPpoSignatur(string art)
        {
            return default(PPO_Signatur);
        }

        public bool IsPpoSignatur { get { return false; } }
        public string PunktSignatur { get { return null; } }
        public bool IsPunktSignatur { get { return false; } }

        public bool Hat_AP_PPO { get; set; }
        public bool Hat_AP_PTO { get; set; }
        public IAP_PPO AP_PPO { get; set; }
        public IAP_PTO AP_PTO { get; set; }
        public bool AP_DarstellungWurdeBereitsAngewandt { get; set; }
        public IAA_Objekt AP_Darstellung { get; set; }

        /// <summary>
        /// The setter discards its value, so reading always returns default(Fortführungsart).
        /// </summary>
        public Fortführungsart FortführungsArt
        {
            get { return default(Fortführungsart); }
            set { }
        }

        public string Anlass { get; set; }
        public string id { get; set; }

        public int ZahlDerAttribute { get { return 0; } }

        public IFM_NAS_Relation hatDirektUnten { get; set; }
        public IFM_NAS_Relation istTeilVon { get; set; }

        /// <summary>
        /// Returns true for any box, null included, because the argument is never read.
        /// </summary>
        public bool IsOverlapCandidate(ISimpleBoundingBox boundingbox)
        {
            return true;
        }

        public PTO_Signatur GetPtoSignatur(string art)
        {
            return default(PTO_Signatur);
        }

        public IAA_Lebenszeitintervall lebenszeitintervall { get; set; }
        public DateTime lebenszeitBeginnt { get; set; }
        public DateTime lebenszeitEndet { get; set; }

        public bool IsPtoSignatur { get { return false; } }
        public string DefaultPtoArt { get { return null; } }
        public string Basis_LayerRing { get { return null; } }
        public string LayerRing { get { return null; } }
    }

}
