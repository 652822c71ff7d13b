/*
 * Turns the command line into switches and file names, then drives a Host through the Basistool
 * workers in a fixed order: DXF read filter, NAS reading, transformation, outputs, about and end
 * dialogs, and log. Modal dialogs the workers open are answered by the host's DialogBediener,
 * which takes file names from its queue. Each queued name must therefore match the file dialog
 * that appears next.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BasistoolHost
{
    /// <summary>
    /// Runs the workers of the Basistool class factory on NAS files given as arguments.
    /// Run it with mono under MONO_IOMAP=all and LANG=de_DE.UTF-8 (see README.md).
    /// </summary>
    public static class Program
    {
        const string Hilfe =
@"BasistoolHost [Schalter] [NAS-Dateien ...]
  /ausgabe:<Pfad ohne Endung>  Basisname der Ausgaben (sonst neben der ersten NAS-Datei)
  /lesedxf:<Datei.dxf>         Polygone der DXF als Einlesefilter, vor dem Einlesen
  /transformation:<crs>        Transformationsparameter in das System <crs> rechnen und zeigen
  /anderessystem:<crs>         Ausgabe im System <crs> (mit Transformation)
  /dxf:<12,2000,2007,2010>     Grundriss-DXF je AutoCAD-Version, mit HTML-Log
  /massstab:<n>                Kartenmaßstab (Vorgabe 250)
  /prioritaet                  DXF aufgeteilt nach Darstellungspriorität
  /signaturen:<Datei.dxf>      Signaturkatalog als DXF
  /punkte:<Formate>            nrwtxt,nrwcsv,GSI16,Einfach,LiPuLi,ALKIS,GEOmobile
  /eigentuemer:<Formate>       Html,HtmlMiniGis,Text,Tabelle,Hausnummern,Struct
  /about                       Über-/Lizenzdialog
  /log:<Datei>                 Logdatei mit den Meldungen
  /beendet                     Meldung ""DXF Ausgabe beendet""
  /schliesse:<ms>              Dialoge nach <ms> mit OK schließen (Vorgabe 1500)";

        /// <summary>
        /// Windows Forms dialogs, including the file dialogs the workers open, need the main thread
        /// to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine(Hilfe);
                return 1;
            }
            Host host = new Host();
            Run(host, args);
            // Exit code 1 means no arguments were given, 2 that a shown message began with
            // "Fehler", and 0 otherwise.
            return host.Meldungen.Any(m => m.StartsWith("Fehler")) ? 2 : 0;
        }

        /// <summary>The switches in a fixed order: read filter, reading, transformation, outputs, dialogs, log.</summary>
        public static void Run(Host host, string[] args)
        {
            // Switch names compare case-insensitively, and a repeated switch keeps its last value.
            Dictionary<string, string> schalter = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<string> dateien = new List<string>();
            foreach (string arg in args)
            {
                // A switch starts with "/"; so does an absolute path on Linux, which is taken as a file when it exists.
                if (arg.StartsWith("/") && !System.IO.File.Exists(arg))
                {
                    int i = arg.IndexOf(':');
                    // Only the first colon splits, e.g. "/ausgabe:C:\out\x" gives key "ausgabe"
                    // and value "C:\out\x"; "/about" gives key "about" with an empty value.
                    schalter[i < 0 ? arg.Substring(1) : arg.Substring(1, i - 1)] = i < 0 ? "" : arg.Substring(i + 1);
                }
                else
                {
                    dateien.Add(System.IO.Path.GetFullPath(arg));
                }
            }
            string wert;
            // This is read first so the waiting time applies to every dialog in the later steps; a
            // non-numeric value throws.
            if (schalter.TryGetValue("schliesse", out wert)) host.Dialoge.Wartezeit = int.Parse(wert);
            if (schalter.TryGetValue("ausgabe", out wert)) host.Ausgabe = System.IO.Path.GetFullPath(wert);
            if (schalter.TryGetValue("massstab", out wert)) host.Config.KartenMaßstab = wert;
            if (schalter.TryGetValue("lesedxf", out wert))
            {
                // The name is queued before DoLeseDXF so that a file dialog the reader opens is
                // answered with it.
                host.Dialoge.Dateinamen.Enqueue(System.IO.Path.GetFullPath(wert));
                host.DoLeseDXF();
            }
            // Reading comes after the DXF step, so its polygons are already set as the read filter
            // in Config when reading starts.
            if (dateien.Count > 0) host.DoAuswahlBestandsdatenGUI(dateien.ToArray());
            if (schalter.TryGetValue("transformation", out wert))
            {
                // Unlike /anderessystem, this sets neither AufAnderesSystem nor
                // KoordinatenTransformation.
                host.Config.CheckedKoordinatensysteme = 1;
                host.Config.AnderesSystem = wert;
                host.DoRechneTransformationsparameter();
                Console.WriteLine("Transformieren: " + host.Transformieren);
            }
            if (schalter.TryGetValue("anderessystem", out wert))
            {
                host.Config.KoordinatenTransformation = true;
                host.Config.CheckedKoordinatensysteme = 1;
                host.Config.AufAnderesSystem = true;
                host.Config.AnderesSystem = wert;
            }
            // 2007 is cleared so only the listed versions are set; an empty value, as from a bare
            // "/dxf", selects 2007.
            host.Config.ACAD2007 = false;
            if (schalter.TryGetValue("dxf", out wert))
            {
                foreach (string version in wert.Split(','))
                {
                    if (version == "12") host.Config.ACADR12 = true;
                    if (version == "2000") host.Config.ACAD2000 = true;
                    if (version == "2007" || version == "") host.Config.ACAD2007 = true;
                    if (version == "2010") host.Config.ACAD2010 = true;
                }
            }
            host.Config.AusgabeNachDarstellungpriorität = schalter.ContainsKey("prioritaet");
            if (schalter.TryGetValue("punkte", out wert)) host.Config.PunktDateitypen = wert.Split(',').ToList();
            if (schalter.TryGetValue("eigentuemer", out wert)) host.Config.EigentümerDateitypen = wert.Split(',').ToList();
            if (schalter.TryGetValue("signaturen", out wert))
            {
                host.Config.Signaturen = true;
                // The name waits in the queue for a file dialog during DoSchreibeRaus.
                host.Dialoge.Dateinamen.Enqueue(System.IO.Path.GetFullPath(wert));
            }
            // This runs even without files; each output is written only when its option was set
            // above.
            host.DoSchreibeRaus();
            if (schalter.ContainsKey("about"))
            {
                host.DoShowAboutGCRALKISBasisTool();
                // Geschlossen is set when a worker called Close or CloseShell on the host.
                Console.WriteLine("Lizenznehmer: " + PelroTro.FenteNor.GCRNASApplication.Lizenznehmer + (host.Geschlossen ? ", abgebrochen" : ""));
            }
            if (schalter.ContainsKey("beendet")) Console.WriteLine("DXF Ausgabe beendet: " + host.ZeigeDXF_Ausgabe_Beendet());
            // The log is written last so it holds the messages of all earlier steps.
            if (schalter.TryGetValue("log", out wert)) host.SchreibeLog(System.IO.Path.GetFullPath(wert));
        }
    }
}
