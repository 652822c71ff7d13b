/*
 * Central message reporting. Each Report method sends its text to one shared callback, or to the
 * console when none is set. It then records the message in Messages, so the same text is reported
 * once until ClearMessage. Sending through the callback also raises IsFehler, except in
 * ReportUnbehandelteNAS_Tags. Registering through either delegate property replaces the shared
 * callback, and ForceGcCollect is a separate helper for a full collection.
 */
using System;
using System.Collections.Generic;
using PelroTro;


public static class NAS_Utility
    {
    /// <summary>
    /// Single callback behind both delegate properties; null sends output to the console.
    /// </summary>
    private  static DelegateFM_SchreibeMeldungCallback _SchreibeMeldungCallback;

    public static DelegateFM_SchreibeMeldungCallback DelegateNAS_Utility_SchreibeMeldung
        {
        // Besides storing the callback, this hands the same one to FM_XmlBase so its messages take
        // the same route.
        set 
            {
            _SchreibeMeldungCallback = value;
            FM_XmlBase.DelegateVelbeTra_SchreibeMeldung = value;
            }

        get
            {
            return _SchreibeMeldungCallback;
            }
        }

    public static DelegateFM_SchreibeMeldungCallback DelegateNAS_Utility_SchreibeFehler
        {
        // Replaces the same shared callback without passing it to FM_XmlBase, and resets IsFehler
        // to false, starting a fresh error state.
        set
            {
            _SchreibeMeldungCallback = value;
            IsFehler = false;
            }

        get
            {
            return _SchreibeMeldungCallback;
            }
        }

    /// <summary>
    /// Keyed by the message argument only, so subsystem, type, id and exception text play no part.
    /// For example, ReportErrorMessages("S1", "x", "a") followed by ("S1", "x", "b") reports once.
    /// Checking ContainsKey before each Add keeps Add from throwing on a repeat.
    /// </summary>
    private static Dictionary<string, string> Messages = new Dictionary<string, string>();

    /// <summary>
    /// Reports each unhandled tag once and never sets IsFehler.
    /// </summary>
    public static void ReportUnbehandelteNAS_Tags(string message)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(message);
                }
            else
                {
                Console.WriteLine("NAS_UTILITY.REPORTUNBEHANDELTENAS_TAGS  Ohne MeldungsCallback \rl" + message + "\rl");
                }
                                 
            Messages.Add(message,message);
            }
        }


    public static void ReportErrorMessages(string message)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(message);

                IsFehler = true;
                }
            else
                {
                // Without a callback the text still goes into Messages, so a callback registered
                // later will not repeat it, and IsFehler is left unchanged.
                Console.WriteLine("NAS_UTILITY.REPORTERRORMESSAGES  Ohne\rl" + message + "\rl");
                }

            Messages.Add(message, message);
            }
        }


    /// <summary>
    /// True once a message has gone through the callback from any method but
    /// ReportUnbehandelteNAS_Tags; only DelegateNAS_Utility_SchreibeFehler resets it.
    /// </summary>
    public static bool IsFehler
        {
        get;
        private set;
        }


    public static void ReportErrorMessages(string subSystem, string message, string id)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(LogEventType.error.ToString() + ": " + subSystem + ", " + message + " id: " + id);

                IsFehler = true;
                }
            else
                {
                Console.WriteLine("NAS_UTILITY.REPORTERRORMESSAGES  Ohne\rl" + message + "\rl");
                }

            Messages.Add(message, message);
            }
        }

    public static void ReportErrorMessages(string subSystem, string message)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(LogEventType.error.ToString() + ": " + subSystem + ", " + message);

                IsFehler = true;
                }
            else
                {
                Console.WriteLine("NAS_UTILITY.REPORTERRORMESSAGES  Ohne\rl" + message + "\rl");
                }

            Messages.Add(message, message);
            }
        }

    /// <summary>
    /// Deduplication uses the extra message, not e.Message, so two exceptions that share this
    /// message text are reported once.
    /// </summary>
    public static void ReportErrorMessages(FM_BasisException e, string message)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(e.Type.ToString() + ": " + e.SubSystem + ", " + e.Message + "\rl" + message);

                IsFehler = true;
                }
            else
                {
                Console.WriteLine(e.Type.ToString() + ": " + e.SubSystem + ", " + e.Message + "\rl" + message + "\rl");
                }

            Messages.Add(message, message);
            }
        }

    /// <summary>
    /// The prefix comes from the given type, yet any type, even a non-error one, sets IsFehler when
    /// a callback is present.
    /// </summary>
    public static void ReportMessages(string subsystem, LogEventType type, string message)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(type.ToString() + ": " + subsystem + ", " + message);
                IsFehler = true;
                }
            else
                {
                Console.WriteLine(type.ToString() + ": " + subsystem + ", " + message);
                }

            Messages.Add(message, message);
            }


        }

    /// <summary>
    /// Same as above with the id appended; the id is not part of the deduplication key.
    /// </summary>
    public static void ReportMessages(string subsystem, LogEventType type, string message, string id)
        {
        if (!Messages.ContainsKey(message))
            {
            if (_SchreibeMeldungCallback != null)
                {
                _SchreibeMeldungCallback(type.ToString() + ": " + subsystem + ", " + message + " Z.B. in id: " + id);
                IsFehler = true;
                }
            else
                {
                Console.WriteLine(type.ToString() + ": " + subsystem + ", " + message + " Z.B. in id: " + id);
                }

            Messages.Add(message, message);
            }


        }

    /// <summary>
    /// Empties the deduplication record so every message can be reported again, while IsFehler
    /// keeps its value.
    /// </summary>
    public static void ClearMessage()
        {
        Messages.Clear();
        }

    /// <summary>
    /// CompactOnce makes the following blocking full collection, the GC.Collect call, also compact
    /// the large object heap, and resetting to Default keeps later collections from doing so.
    /// </summary>
    public static void ForceGcCollect()
        {
        System.Runtime.GCSettings.LargeObjectHeapCompactionMode = System.Runtime.GCLargeObjectHeapCompactionMode.CompactOnce;
        GC.Collect();
        System.Runtime.GCSettings.LargeObjectHeapCompactionMode = System.Runtime.GCLargeObjectHeapCompactionMode.Default;
        }

    }
