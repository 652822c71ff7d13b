using System;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Stellt die unterschiedlichen Signaturen bereit.
    /// </summary>
    public sealed class FM_ALKIS_SignaturNummern
    {
        /// <summary>
        /// Hat die Namen Linien-, Flächen- und Schriftsignatur.
        /// </summary>
        private string m_SchriftSignaturName;
        /// <summary>
        /// Each name has an Is… flag. The setter keeps the flag and the name in step.
        /// </summary>
        private string m_FlächenSignaturName;
        private string m_LinienSignaturName;

        /// <summary>
        /// Holt oder setzt den Wert IsPositionierungsregelLinie.
        /// </summary>
        public bool IsPositionierungsregelLinie { get; set; }


        /// <summary>
        /// Hat den Wert PunktSignaturName.
        /// </summary>
        private string m_PunktSignaturName;


        /// <summary>
        /// Hat den Wert LinenSymbolName.
        /// </summary>
        private string m_LinenSymbolName;

        /// <summary>
        /// Hat den Wert PositionierungsregelFläche.
        /// </summary>
        private string m_PositionierungsregelFläche;

        /// <summary>
        /// Hat den Wert PositionierungsregelSymboleAnLinien.
        /// </summary>
        private string m_PositionierungsregelSymboleAnLinien;

        /// <summary>
        /// Hat den Wert PositionierungsregelLinie.
        /// </summary>
        private string m_PositionierungsregelLinie;

        /// <summary>
        /// Hat den Wert PositionierungsregelSchrift.
        /// </summary>
        private string m_PositionierungsregelSchrift;

        /// <summary>
        /// FM_ALKIS_SignaturNummern.
        /// </summary>
        public FM_ALKIS_SignaturNummern()
        {
            // Every flag starts false, so the object means "no symbol" until a name is set.
            // IsPositionierungsregelSchrift is left at its default, which is also false.
            IsFlächenSignatur = false;
            IsLinienSignatur = false;
            IsPunktSignatur = false;
            IsSchriftsignatur = false;
            IsPositionierungsregelLinie = false;
            IsLinienSymbol = false;
            IsPositionierungsregelSymboleAnLinien = false;
            IsPositionierungsregelFläche = false;
        }

        /// <summary>
        /// Holt oder setzt den Wert IsSchriftsignatur.
        /// </summary>
        public bool IsSchriftsignatur { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert SchriftSignaturName.
        /// </summary>
        public string SchriftSignaturName
        {
            get { return m_SchriftSignaturName; }
            set
            {
                // An empty or whitespace value clears the flag but keeps the old name. The getter
                // can then still return that old name while IsSchriftsignatur is false.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsSchriftsignatur = false;
                }
                else
                {
                    IsSchriftsignatur = true;
                    m_SchriftSignaturName = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert IsFlächenSignatur.
        /// </summary>
        public bool IsFlächenSignatur { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert FlächenSignaturName.
        /// </summary>
        public string FlächenSignaturName
        {
            get { return m_FlächenSignaturName; }
            set
            {
                // This is the only setter that overwrites the name on empty input. It stores four
                // spaces, so the getter never returns null after this.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsFlächenSignatur = false;
                    // Four spaces, not null, so code that reads the name needs no null check.
                    m_FlächenSignaturName = "    ";
                }
                else
                {
                    IsFlächenSignatur = true;
                    m_FlächenSignaturName = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert IsLinienSignatur.
        /// </summary>
        public bool IsLinienSignatur { get; set; }

        /// <summary>
        /// Holt oder setzt den Wert LinienSignaturName.
        /// </summary>
        public string LinienSignaturName
        {
            get { return m_LinienSignaturName; }
            set
            {
                // The old name stays stored on empty input. Check IsLinienSignatur rather than the
                // name.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsLinienSignatur = false;
                }
                else
                {
                    IsLinienSignatur = true;
                    m_LinienSignaturName = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert IsPunktSignatur.
        /// </summary>
        public bool IsPunktSignatur { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert PunktSignaturName.
        /// </summary>
        public string PunktSignaturName
        {
            get { return m_PunktSignaturName; }
            set
            {
                // The old name stays stored on empty input. Check IsPunktSignatur rather than the
                // name.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsPunktSignatur = false;
                }
                else
                {
                    IsPunktSignatur = true;
                    m_PunktSignaturName = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert IsLinienSymbol.
        /// </summary>
        public bool IsLinienSymbol { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert LinenSymbolName.
        /// </summary>
        public string LinenSymbolName
        {
            get { return m_LinenSymbolName; }
            set
            {
                // The array of names is not cleared on empty input, so it may still hold the
                // previous names.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsLinienSymbol = false;
                }
                else
                {
                    IsLinienSymbol = true;
                    m_LinenSymbolName = value;
                    // Splits the list at commas, with no trimming. For example, "A,B" gives
                    // ["A","B"], and "A, B" gives ["A"," B"].
                    LinenSymbolNamen = value.Split(',');
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert LinenSymbolNamen.
        /// </summary>
        public string[] LinenSymbolNamen { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert PositionierungsregelFlaeche.
        /// </summary>
        public bool IsPositionierungsregelFläche { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert PositionierungsregelFläche.
        /// </summary>
        public string PositionierungsregelFläche
        {
            get { return m_PositionierungsregelFläche; }
            set
            {
                // The old rule stays stored on empty input. Check the flag.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsPositionierungsregelFläche = false;
                }
                else
                {
                    IsPositionierungsregelFläche = true;
                    m_PositionierungsregelFläche = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert IsPositionierungsregelSymboleAnLinien.
        /// </summary>
        public bool IsPositionierungsregelSymboleAnLinien { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert PositionierungsregelSymboleAnLinien.
        /// </summary>
        public string PositionierungsregelSymboleAnLinien
        {
            get { return m_PositionierungsregelSymboleAnLinien; }
            set
            {
                // The array is not reset on empty input.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsPositionierungsregelSymboleAnLinien = false;
                }
                else
                {
                    IsPositionierungsregelSymboleAnLinien = true;
                    m_PositionierungsregelSymboleAnLinien = value;

                    // Splits at commas like LinenSymbolNamen, and spaces around items are kept.
                    PositionierungsregelnSymboleAnLinien = value.Split(',');
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert PositionierungsregelnSymboleAnLinien.
        /// </summary>
        public string[] PositionierungsregelnSymboleAnLinien { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert PositionierungsregelLinie.
        /// </summary>
        public string PositionierungsregelLinie
        {
            get { return m_PositionierungsregelLinie; }
            set
            {
                // The old rule stays stored on empty input. Check the flag.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsPositionierungsregelLinie = false;
                }
                else
                {
                    IsPositionierungsregelLinie = true;
                    m_PositionierungsregelLinie = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Wert IsPositionierungsregelSchrift.
        /// </summary>
        public bool IsPositionierungsregelSchrift { get; set; }


        /// <summary>
        /// Holt oder setzt den Wert PositionierungsregelSchrift.
        /// </summary>
        public string PositionierungsregelSchrift
        {
            get { return m_PositionierungsregelSchrift; }
            set
            {
                // The old rule stays stored on empty input. Check the flag.
                if (string.IsNullOrWhiteSpace(value))
                {
                    IsPositionierungsregelSchrift = false;
                }
                else
                {
                    IsPositionierungsregelSchrift = true;
                    m_PositionierungsregelSchrift = value;
                }
            }
        }

        /// <summary>
        /// Holt den Wert Vorhanden.
        /// </summary>
        public bool Vorhanden
        {
            // Only an area symbol or a line symbol counts. A point symbol or a text symbol alone
            // gives false.
            get { return IsFlächenSignatur || IsLinienSignatur; }
        }


        /// <summary>
        /// Writes the field directly so that the fixed name "DefaultLinie" is set together with the
        /// flag.
        /// </summary>
        public void SetDefaultLiniensignatur()
        {
            IsLinienSignatur = true;
            m_LinienSignaturName = "DefaultLinie";
        }

        /// <summary>
        /// Writes the field directly. It sets the flag and the fixed name "DefaultFläche".
        /// </summary>
        public void SetDefaultFlächensignatur()
        {
            IsFlächenSignatur = true;
            m_FlächenSignaturName = "DefaultFläche";
        }
    }
}
