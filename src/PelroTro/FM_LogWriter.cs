/*
 * Offers one static Write method that takes a message with category, priority, event id and
 * severity; the private constructor means callers never create instances.
 */
using System;

namespace PelroTro
{
    /// <summary>
    /// Der Schreiber in ein Protokoll
    /// </summary>
    public sealed class FM_LogWriter
    {
        private FM_LogWriter()
        {
        }

        public static void Write(Object message, 
                                 String category,
                                 int    priority,
                                 int    eventid,
                                 LogEventType severity)
        {
        }
    }
}
