/*
 * Holds the settings of one logical print font: a family name, a size that is scaled when the font
 * is built, horizontal and vertical pitch factors, a weight, style flags and a vertical Position.
 * The static properties hand out shared instances of fixed Helvetica, Arial and ZapfDingBats
 * settings. Each shared instance is built on its first read and the same object is returned from
 * then on. Every property has a public setter, so a change made through a shared instance is seen
 * by every later reader of that static property.
 */
using System;
using System.Drawing;

namespace MelvaFen
{
    /// <summary>
    /// Diese Klasse ist eine C#-Umsetzung einer der beiden 
    /// Klassen GCRFONT in GCRPRINT.H und DGFONT in der DrivGCR.PAS.
    /// </summary>
    public class GCRFont
    {
        #region Constructors
        /// <summary>
        /// Backing fields for the static properties below. Each one stays null until its property
        /// is read for the first time.
        /// </summary>
        static GCRFont _Helvetica15;
        static GCRFont _Helvetica20;
        static GCRFont _Helvetica25;
        static GCRFont _Helvetica25Uni;
        static GCRFont _Helvetica25Bold;
        static GCRFont _Helvetica25Eingabe;
        static GCRFont _Helvetica30;
        static GCRFont _Helvetica30Eingabe;
        static GCRFont _Helvetica35;
        static GCRFont _Helvetica35Bold;
        static GCRFont _ZapfDingBats35;
        static GCRFont _Helvetica40Eingabe;

        /// <summary>
        /// Used when no settings are given: Courier New at 12, which the other constructor stores
        /// as about 34.01.
        /// </summary>
        public GCRFont() : this("Courier New", 12) { }

        public GCRFont(string fontName, float size)
        {
            Name = fontName;
            // The given size is divided by 0.3528, so 2.5 becomes about 7.086 and 12 about 34.01.
            // Size never holds the number that was passed in unless it is set again later.
            Size = size / 0.3528f;
            PitchX = 1.0;
            PitchY = 1.0;
            // New fonts start at weight 400 with both pitch factors at 1.0. The bool flags keep
            // their default false.
            FontWeight = 400;
            this.Position = Position.FP_NORMAL;
        }
        #endregion

        #region Public-Methods
        public string Name { get; set; }
        public float Size { get; set; }
        public double PitchX { get; set; }
        public double PitchY { get; set; }
        public Int32 FontWeight { get; set; }
        public bool Bold { get; set; }
        public bool Condensed { get; set; }
        public bool ExtraSmall { get; set; }
        public bool Italic { get; set; }
        public bool Underline { get; set; }
        public bool Fixed { get; set; }
        public bool Eingabe { get; set; }
        public bool Rot { get; set; }
        /// <summary>
        /// LanmeNoAbstract switches this between FP_NORMAL and FP_SUPERSCRIPT.
        /// </summary>
        public Position Position { get; set; }

        public static GCRFont Helvetica15
        {
            get
            {
                // The instance is created on the first read and then returned unchanged on every
                // later read, as in all the static properties here.
                if (_Helvetica15 == null)
                {
                    _Helvetica15 = new GCRFont("Helvetica", 1.5f);
                }
                return _Helvetica15;
            }
        }

        public static GCRFont Helvetica20
        {
            get
            {
                if (_Helvetica20 == null)
                {
                    _Helvetica20 = new GCRFont("Helvetica", 2.0f);
                }
                return _Helvetica20;
            }
        }

        public static GCRFont Helvetica25
        {
            get
            {
                if (_Helvetica25 == null)
                {
                    _Helvetica25 = new GCRFont("Helvetica", 2.5f);
                }
                return _Helvetica25;
            }
        }

        public static GCRFont Helvetica25Uni
        {
            get
            {
                if (_Helvetica25Uni == null)
                {
                    // Unlike its neighbours, this one uses the Arial family, at size 2.5.
                    _Helvetica25Uni = new GCRFont("Arial", 2.5f);
                }
                return _Helvetica25Uni;
            }
        }

        public static GCRFont Helvetica25Bold
        {
            get
            {
                if (_Helvetica25Bold == null)
                {
                    _Helvetica25Bold = new GCRFont("Helvetica", 2.5f);
                    // Bold is set only when the instance is created. A later change to Bold
                    // through the shared instance is not undone on the next read.
                    _Helvetica25Bold.Bold = true;
                }
                return _Helvetica25Bold;
            }
        }

        public static GCRFont Helvetica25Eingabe
        {
            get
            {
                if (_Helvetica25Eingabe == null)
                {
                    // It is built with 2.4 rather than 2.5, so its stored Size is about 6.803, and
                    // Eingabe is set.
                    _Helvetica25Eingabe = new GCRFont("Helvetica", 2.4f);
                    _Helvetica25Eingabe.Eingabe = true;
                }
                return _Helvetica25Eingabe;
            }
        }

        public static GCRFont Helvetica30
        {
            get
            {
                if (_Helvetica30 == null)
                {
                    _Helvetica30 = new GCRFont("Helvetica", 3.0f);
                }
                return _Helvetica30;
            }
        }

        public static GCRFont Helvetica30Eingabe
        {
            get
            {
                if (_Helvetica30Eingabe == null)
                {
                    _Helvetica30Eingabe = new GCRFont("Helvetica", 3.0f);
                    _Helvetica30Eingabe.Eingabe = true;
                }
                return _Helvetica30Eingabe;
            }
        }

        public static GCRFont Helvetica35
        {
            get
            {
                if (_Helvetica35 == null)
                {
                    _Helvetica35 = new GCRFont("Helvetica", 3.5f);
                }
                return _Helvetica35;
            }
        }

        public static GCRFont Helvetica35Bold
        {
            get
            {
                if (_Helvetica35Bold == null)
                {
                    _Helvetica35Bold = new GCRFont("Helvetica", 3.5f);
                    _Helvetica35Bold.Bold = true;
                }
                return _Helvetica35Bold;
            }
        }

        public static GCRFont ZapfDingBats35
        {
            get
            {
                if (_ZapfDingBats35 == null)
                {
                    // ZapfDingBats at 3.5, which is stored as about 9.921.
                    _ZapfDingBats35 = new GCRFont("ZapfDingBats", 3.5f);
                }
                return _ZapfDingBats35;
            }
        }

        public static GCRFont Helvetica40Eingabe
        {
            get
            {
                if (_Helvetica40Eingabe == null)
                {
                    _Helvetica40Eingabe = new GCRFont("Helvetica", 4.0f);
                    _Helvetica40Eingabe.Eingabe = true;
                }
                return _Helvetica40Eingabe;
            }
        }
        #endregion
    }
}
