namespace PelroTro.FenteNor
{
    /// <summary>
    /// Punktobjekt als Sonderform eines AP_TPO. Es handelt sich um eine textliche Präsentation, die in den lateilnischen
    /// Druckbuchstaben erfolgen kann, oder einen positionierten Punkt (Zentrum des Symbols)
    /// </summary>
    public interface IAP_PTO : IAP_TPO
    {
        /// <summary>
        /// Easting of the point where the text or symbol is placed.
        /// </summary>
        double Rechts
        {
            get;
        }


        /// <summary>
        /// Value formatted with a full stop as the decimal separator, whatever the culture.
        /// </summary>
        string RechtsStringMitPunkt
        {
            get;
        }


        double Hoch
        {
            get;
        }


        string HochStringMitPunkt
        {
            get;
        }


        /// <summary>
        /// Sets both coordinates together.
        /// </summary>
        void SetzeRechtsHoch(double Rechts, double Hoch);
    }
}
