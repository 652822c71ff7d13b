namespace PelroTro {
    using System;
    /// <summary>
    /// Message specific EventArgs class for generic XML exceptions only<br/>
    /// </summary>
    public sealed class MessagesEventArgs : EventArgs {

        /// <summary>
        /// Message stays settable, so a handler may replace the text after construction.
        /// </summary>
        public MessagesEventArgs(string Message) {
            this.Message = Message;
        }
        public string Message {
            get;
            set;
        }
    }
}
