namespace PelroTro.FenteNor
{
    /// <summary>
    /// Signatur, Schriftinhalt und Positionierungsregel eines AP_PTO.
    /// </summary>
    public struct PTO_Signatur
    {
        /// <summary>
        /// This is a struct: in a default value, all flags are false and all strings are null.
        /// </summary>
        private bool m_IstVorhanden;
        private string m_Signatur;
        private bool m_IstSchrift;
        private string m_Schriftinhalt;
        private bool m_IstPositionierungsregel;
        private string m_Positionierungsregel;


        /// <summary>
        /// Holt oder setzt die Signatur.
        /// </summary>
        public string Signatur
        {
            get { return m_Signatur; }
            set
            {
                // Assigning null clears the flag but keeps the earlier value, so the getter can
                // still return it.
                if (value == null)
                {
                    m_IstVorhanden = false;
                }
                else
                {
                    m_IstVorhanden = true;
                    m_Signatur = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt den Schriftinhalt.
        /// </summary>
        public string Schriftinhalt
        {
            get { return m_Schriftinhalt; }
            set
            {
                // Null clears the flag only. The previous text stays readable.
                if (value == null)
                {
                    m_IstSchrift = false;
                }
                else
                {
                    m_IstSchrift = true;
                    m_Schriftinhalt = value;
                }
            }
        }


        /// <summary>
        /// Holt oder setzt die Positionierungsregel.
        /// </summary>
        public string Positionierungsregel
        {
            get { return m_Positionierungsregel; }
            set
            {
                // Null clears the flag only. The previous rule stays readable.
                if (value == null)
                {
                    m_IstPositionierungsregel = false;
                }
                else
                {
                    m_IstPositionierungsregel = true;
                    m_Positionierungsregel = value;
                }
            }
        }


        /// <summary>
        /// Gibt an, ob eine Signatur gesetzt wurde.
        /// </summary>
        public bool IstSignatur
        {
            get { return m_IstVorhanden; }
        }


        /// <summary>
        /// Gibt an, ob ein Schriftinhalt gesetzt wurde.
        /// </summary>
        public bool IstSchrift
        {
            get { return m_IstSchrift; }
        }


        /// <summary>
        /// Gibt an, ob eine Positionierungsregel gesetzt wurde.
        /// </summary>
        public bool IstPositionierungsregel
        {
            get { return m_IstPositionierungsregel; }
        }
    }
}
