/*
 * A sealed exception that always passes the fixed source text "Basistool" to its base, with a log
 * event type, a message and optionally an inner exception.
 */
using System;

using PelroTro;

public sealed class BasistoolException : PelroTro.FM_BasisException
{
    public BasistoolException(PelroTro.LogEventType Type, string message)
        : base("Basistool", Type, message)
    {
    }

    public BasistoolException(PelroTro.LogEventType Type, string message, Exception innerException)
        : base("Basistool", Type, message, innerException)
    {
    }
} /* class */
