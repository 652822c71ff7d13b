namespace PelroTro.FenteNor
{
    /// <summary>
    /// Signatur und Positionierungsregel eines AP_PPO.
    /// </summary>
    public struct PPO_Signatur
    {
        /// <summary>
        /// This is a struct, so a copy that is changed does not update the original. The Ist… flags
        /// start false in a default value.
        /// </summary>
        private string m_Positionierungsregel;
        private bool m_IstPositionierungsregel;
        private string m_Signatur;
        private bool m_IstSignatur;


        /// <summary>
        /// Holt oder setzt die Positionierungsregel.
        /// </summary>
        public string Positionierungsregel
        {
            get { return m_Positionierungsregel; }
            set
            {
                // Any assignment, null included, sets the flag. This differs from PTO_Signatur.
                m_IstPositionierungsregel = true;
                m_Positionierungsregel = value;
            }
        }


        /// <summary>
        /// Gibt an, ob eine Positionierungsregel gesetzt wurde.
        /// </summary>
        public bool IstPositionierungsregel
        {
            get { return m_IstPositionierungsregel; }
        }


        /// <summary>
        /// Holt oder setzt die Signatur.
        /// </summary>
        public string Signatur
        {
            get { return m_Signatur; }
            set
            {
                // Any assignment, null included, marks the symbol as set.
                m_IstSignatur = true;
                m_Signatur = value;
            }
        }


        /// <summary>
        /// Gibt an, ob eine Signatur gesetzt wurde.
        /// </summary>
        public bool IstSignatur
        {
            get { return m_IstSignatur; }
        }
    }
}
