namespace PelroTro.FenteNor
{
    /// <summary>
    /// Signatur eines AP_LPO.
    /// </summary>
    public struct LPO_Signatur
    {
        /// <summary>
        /// A default value has no symbol, and IstSignatur is false.
        /// </summary>
        private string m_Signatur;
        private bool m_IstVorhanden;


        /// <summary>
        /// Holt oder setzt die Signatur.
        /// </summary>
        public string Signatur
        {
            get { return m_Signatur; }
            set
            {
                // Any assignment, null included, sets the flag.
                m_IstVorhanden = true;
                m_Signatur = value;
            }
        }


        /// <summary>
        /// Gibt an, ob eine Signatur gesetzt wurde.
        /// </summary>
        public bool IstSignatur
        {
            get { return m_IstVorhanden; }
        }
    }
}
