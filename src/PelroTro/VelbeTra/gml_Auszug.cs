using System;
using System.Xml;

using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    /// <summary>
    /// Auszug-Basisklasse.
    /// </summary>
    public abstract class gml_Auszug : Igml_Auszug
    {
        protected gml_boundedBy BoundedBy { get; set; }

        /// <summary>
        /// These accessors throw when BoundedBy has not been set. Check IsboundedBy first.
        /// </summary>
        public double boundedByLinks
        {
            get
            {
                return BoundedBy.Links;
            }
            set
            {
                BoundedBy.Links = value;
            }
        }

        public double boundedByRechts
        {
            get
            {
                return BoundedBy.Rechts;
            }
            set
            {
                BoundedBy.Rechts = value;
            }
        }

        public double boundedByUnten
        {
            get
            {
                return BoundedBy.Unten;
            }
            set
            {
                BoundedBy.Unten = value;
            }
        }

        public double boundedByOben
        {
            get
            {
                return BoundedBy.Oben;
            }
            set
            {
                BoundedBy.Oben = value;
            }
        }

        public bool IsboundedBy
        {
            get
            {
                // Any non-null BoundedBy counts as present. The IsValid result is overwritten by
                // true.
                bool valid = false;
                if (BoundedBy != null)
                {
                    valid = BoundedBy.IsValid;
                    valid = true;
                }
                return valid;
            }
        }

        public string StandardKoordinatenSystem { get; set; }

        public Boolean LeseBestand(XmlReader xmlR, String fileName)
        {
            // Always returns false without reading anything.
            return false;
        }

        /// <summary>
        /// Anschließende Nachbearbeitung des Bestandes.
        /// Wenn z. B. der Bestand noch weitere Abarbeitung in einer Klasse ist, als die aber noch nicht
        /// hier im Satz SpO vorhanden ist, so kann dies hier im Projekte-Anhebungsbereich (NasOffline,...)
        /// getan werden.
        /// </summary>
        public virtual Int32 AbschlussAktion()
        {
            // Returns 0 by default. Subclasses override it for post-processing.
            return 0;
        }
    }
}
