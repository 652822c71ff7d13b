namespace PelroTro {
    using System;
    /// <summary>
    /// Message specific EventArgs class for generic XML exceptions only<br/>
    /// </summary>
    public sealed class StatusmeldungEventArgs : EventArgs {
        /// <summary>
        /// Meldung stays settable, so handlers may rewrite it after construction.
        /// </summary>
        public String Meldung { get; set; }
        public StatusmeldungEventArgs(string meldung) {
            this.Meldung = meldung;
        }
    }
}
