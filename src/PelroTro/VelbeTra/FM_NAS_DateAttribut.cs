/*
 * Date/time NAS attribute that parses its text into a DateTime Wert and writes Wert back with a
 * format string. Each constructor calls the virtual Initialize before it parses or formats
 * anything, which lets a subclass change Format. When the text cannot be parsed, the current local
 * time becomes Wert.
 */
using System;
using System.Linq;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public class FM_NAS_DateAttribut : FM_NAS_StringAttribut
    {
        #region ============================================ Initialisierung ===================
        #region ------------------------------------------------  Konstruktoren -----------------
        public FM_NAS_DateAttribut(string text,string xmlBezeichnung,string kurzbezeichnung)
        {
            // Initialize has to run before ErzeugeDatum or any ToString(Format), because Format is
            // null until then.
            Initialize();
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
            ErzeugeDatum();
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_DateAttribut(DateTime datum, string xmlBezeichnung, string kurzbezeichnung)
        {
            Initialize();
            string text = datum.ToString(Format);
            _Constructor(text, xmlBezeichnung, kurzbezeichnung);
            // Text and Wert both come from datum here. The text uses Format, so with the default
            // format it carries both date and time.
            Wert = datum;
        }
        #endregion
        #region ---------------------------- NAS-XML-Reader ------------------------------------
        public FM_NAS_DateAttribut(XmlReader xmlR,string kurzbezeichnung)
            : base(xmlR, kurzbezeichnung)
        {
            // The base constructor has already read the element text, so only the format and the
            // parse are left to do.
            Initialize();
            ErzeugeDatum();
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Standard "yyyy-MM-ddTHH:mm:ssZ"
        /// </summary>
        internal virtual void Initialize()
        {
            Format = "yyyy-MM-ddTHH:mm:ssZ";
        }

        // ----------------------------------------------------------------------------------------------------

        /// <summary>
        /// Wandelt Text in DateTime. Falls das fehlschlägt wird das aktuelle Datum und Zeit verwendet.
        /// </summary>
        private void ErzeugeDatum()
        {
            DateTime dummy = System.DateTime.Now;
            // The parse uses a fresh DateTimeFormatInfo with AdjustToUniversal, so a text with a
            // zone marker is turned into UTC. The text itself is left unchanged.
            if (!DateTime.TryParse(Text, new System.Globalization.DateTimeFormatInfo(), System.Globalization.DateTimeStyles.AdjustToUniversal, out dummy))
                dummy = System.DateTime.Now;
               Wert = dummy;
        }
        #endregion
        #endregion
        #region ============================================ PROPERTIES ========================
        public DateTime Wert { get; set; }
        /// <summary>
        /// Abgeleitete Klassen (z.B. DatumAttribut) unterscheiden sich im Stringformat
        /// </summary>
        public virtual string Format { get; set; }
        #endregion
        #region =============================================== XML ============================
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.Append(tabs + "<" + xmlBezeichnung);
            // Output is built from Wert, not from the text that was read, so it always follows
            // Format; for example, "yyyy-MM-dd" drops the time part.
            xml_out.AppendLine(">" + Wert.ToString(Format) + "</" + xmlBezeichnung + ">");
        }
        #endregion
    }
}
