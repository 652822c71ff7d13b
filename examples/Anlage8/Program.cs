/*
 * Reads a semicolon-separated adjustment listing into an Ausgleich and a KAFKASteuerdatei. It
 * derives the observation counts, redundancy and statistics, then prints the Anlage 8 sections
 * into one PDF and a point list through a second printer. Lies must finish first, because the
 * sections are built from the filled Ausgleich and from the kafka object that Lies sets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using _7_GCR_Anlage08_NRW;
using Anlage8NRW;
using Anlagen;
using Kataster;
using MelvaFen;
using PelroTro.AusgleichKernel;
using PelroTro.GCRFileFormats;

/// <summary>
/// Fills an adjustment result from Ausgleich.txt and prints the sections of Anlage 8 into
/// Anlage8.PDF, then a page of the line printer into Output.PDF (both in the current directory).
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        // Without an argument the input is Ausgleich.txt beside the executable, not in the current
        // directory.
        string input = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ausgleich.txt");
        KAFKASteuerdatei kafka = new KAFKASteuerdatei();
        // Lies fills kafka as a side effect, so it has to run before the sections that take kafka
        // are constructed.
        Ausgleich a = Lies(input, kafka);

        IGenericPrinter printer = new PDFPrinter();
        printer.Init();
        // The sections print in array order onto the one printer between Init and Finish; A and B1
        // only need the project name read from the Projekt line.
        foreach (IAnlage8Seite seite in new IAnlage8Seite[] { new AbschnittA { GBNr = a.HEAD.Project }, new AbschnittB1_Echtzeit { GBNr = a.HEAD.Project },
            new AbschnittF(kafka, a), new AbschnittF1("F", kafka, a), new AbschnittG(kafka, a), new AbschnittH(kafka, a, a, true),
            new ChecklisteAusgleichung(kafka, a, a, a) })
        {
            seite.Print(printer);
        }
        printer.Finish("Anlage8.PDF");

        ILanmeNo zeilen = LanmeNoFactory.GetPDFPrinter();
        zeilen.VM_Kopf();
        foreach (IPunkt p in a.AllePunkte)
        {
            // Each point in AllePunkte order gets one line: its name, then Rechts and Hoch with
            // three decimals, formatted with the current culture.
            zeilen.VM_DruFZ();
            int spalte = zeilen.VM_DruF(2, 0, p.Name);
            spalte += zeilen.VM_DruR(20, ref spalte, p.Rechts.ToString("F3"));
            zeilen.VM_DruR(35, ref spalte, p.Hoch.ToString("F3"));
        }
        zeilen.Close();
        Console.WriteLine("Anlage8.PDF, Output.PDF");
    }

    static Ausgleich Lies(string file, KAFKASteuerdatei kafka)
    {
        Ausgleich a = new Ausgleich();
        Dictionary<string, Beobachtung> richtungen = new Dictionary<string, Beobachtung>(), polar = new Dictionary<string, Beobachtung>(),
            messband = new Dictionary<string, Beobachtung>(), gnss = new Dictionary<string, Beobachtung>();
        // Blank lines are skipped, and so are lines whose very first character is '#'; a '#' after
        // leading spaces is not skipped.
        foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
        {
            string[] f = line.Split(';');
            // Fields are parsed with the invariant culture, so the decimal separator is a point; a
            // missing field index throws and stops reading.
            Func<int, double> d = i => double.Parse(f[i], CultureInfo.InvariantCulture);
            switch (f[0])
            {
                case "Projekt":
                    a.HEAD.Project = f[1];
                    a.M0 = d(2);
                    break;
                case "Kafka":
                    kafka.SigmaGPS = d(1);
                    kafka.Kopfdaten1.GrenzwertNormierteVerbesserung = d(2);
                    kafka.Kopfdaten1.Kontrolle = d(3);
                    break;
                case "Punkt":
                    a.AllePunkte.Add(new Punkt { Name = f[1], NameNAS = f[1], RechtsUrsprünglich = d(2), HochUrsprünglich = d(3), Rechts = d(4), Hoch = d(5),
                        StandardAbweichungPunkt = d(6), LokaleStandardAbweichungPunkt = d(7), ZuschlagRechts = d(8), ZuschlagHoch = d(9) });
                    break;
                case "Standpunkt":
                    a.Standpunkte.Add(new Standpunkt { Name = f[1], Orientierung = d(2), StandardabweichungOrientierung = d(3) });
                    break;
                case "Richtung":
                    // Both lookups use First, so the target's Punkt line and the Standpunkt line
                    // must come earlier in the file, otherwise reading throws.
                    IPunkt ziel = a.AllePunkte.First(p => p.Name == f[3]);
                    a.Standpunkte.First(s => s.Name == f[2]).Richtungen.Add(new Richtung { ID = f[1], ZielPunkt = ziel, BeobachtungsWert = d(4), BeobachtungsWertUrsprunglich = d(4), EV = d(5), NV = d(6), EP = d(7) });
                    // Dictionary keys are the observation IDs, so a repeated ID within one kind
                    // throws.
                    richtungen.Add(f[1], new Beobachtung { AnfPNR = f[2], EndPNR = f[3], EV = d(5), NV = d(6), EP = d(7) });
                    break;
                case "Strecke":
                    StreckenGruppe gruppe = (StreckenGruppe)Enum.Parse(typeof(StreckenGruppe), f[2]);
                    a.Strecken.Add(new Strecke { ID = f[1], Group = gruppe, PA = f[3], PE = f[4], BeobachtungsWert = d(5), BeobachtungsWertUrsprunglich = d(5), EV = d(6), NV = d(7), EP = d(8) });
                    (gruppe == StreckenGruppe.Polare ? polar : messband).Add(f[1], new Beobachtung { AnfPNR = f[3], EndPNR = f[4], EV = d(6), NV = d(7), EP = d(8) });
                    break;
                case "GNSS":
                    GemessenerPunkt g = new GemessenerPunkt { ID = f[1], Name = f[2], Group = (GemKoordinatenGruppe)Enum.Parse(typeof(GemKoordinatenGruppe), f[3]),
                        BeobachtungsWertRechts = d(4), BeobachtungsWertHoch = d(5), BeobachtungsWertRechtsUrsprunglich = d(4) - d(6), BeobachtungsWertHochUrsprunglich = d(5) - d(7), VRechts = d(6), VHoch = d(7), EVRechts = d(8), EVHoch = d(8) };
                    g.BeobachtungRechts = new Beobachtung { AnfPNR = f[2], EndPNR = f[2], EV = d(8) };
                    g.BeobachtungHoch = new Beobachtung { AnfPNR = f[2], EndPNR = f[2], EV = d(8) };
                    a.BODY.GemessenePunkte.Add(g);
                    // Only the Rechts observation enters the gnss set and its statistic; the Hoch
                    // one goes straight to a.Beobachtungen, so each GNSS point appears twice
                    // there.
                    gnss.Add(f[1], g.BeobachtungRechts);
                    a.Beobachtungen.Add(g.BeobachtungHoch);
                    break;
            }
        }
        // Kontrolle is divided by 100 before use, e.g. 30 gives 0.3.
        double grenzwert = kafka.Kopfdaten1.GrenzwertNormierteVerbesserung, grenzwertEV = kafka.Kopfdaten1.Kontrolle / 100;
        a.Result.RichtungsStatistik = new BeobachtungsStatistik(richtungen, grenzwert, grenzwertEV);
        a.Result.ElektroStreckenStatistik = new BeobachtungsStatistik(polar, grenzwert, grenzwertEV);
        a.Result.MessbandStreckenStatistik = new BeobachtungsStatistik(messband, grenzwert, grenzwertEV);
        a.Result.GemesseneKoordinatenStatistik = new BeobachtungsStatistik(gnss, grenzwert, grenzwertEV);
        a.Result.DynKoordinatenStatistikRechts = new KlaffungsStatistik(a.BODY.GemessenePunkte);
        a.Result.NumDirections = richtungen.Count;
        a.Result.NumStationDistances = polar.Count;
        a.Result.NumDistances = messband.Count;
        a.Result.NumCoordinates = gnss.Count;
        // GNSS points count twice, matching the two entries each one adds to a.Beobachtungen; e.g.
        // 10 directions, 3 station distances, 2 tape distances and 2 GNSS points give 19.
        a.Result.NumObservationsXY = richtungen.Count + polar.Count + messband.Count + 2 * gnss.Count;
        // This runs after the loop; together with the Hoch observations added there,
        // a.Beobachtungen now holds every observation.
        a.Beobachtungen.AddRange(new[] { richtungen, polar, messband, gnss }.SelectMany(b => b.Values));
        a.ZahlDerKoordinatenUnbekanntenLage = a.AllePunkte.Sum(p => p.ZahlDerUnbekanntenLage);
        // For example, 19 observations, 6 coordinate unknowns and 2 stations give a redundancy of
        // 11.
        a.Redundanz = a.Beobachtungen.Count - a.ZahlDerKoordinatenUnbekanntenLage - a.ZahlDerStandpunkte;
        IBeobachtungsStatistik[] statistiken = { a.Result.RichtungsStatistik, a.Result.ElektroStreckenStatistik, a.Result.MessbandStreckenStatistik, a.Result.GemesseneKoordinatenStatistik };
        a.Result.AnzahlGroberFehler = statistiken.Sum(s => s.ListeGroberFehler.Count);
        a.Result.MaximalesNV = statistiken.Max(s => s.MaximalesNV);
        a.Result.MaximalesEP = statistiken.Max(s => s.MaximalesEP);
        a.Result.AnzahlNV01 = a.Beobachtungen.Count(b => Math.Abs(b.NV) < 1);
        a.Result.Observations2UnKnownRatio = a.Result.NumObservationsXY / (a.ZahlDerKoordinatenUnbekanntenLage + a.ZahlDerStandpunkte);
        a.Accept(new AddiereZuschlägeVisitor());
        return a;
    }
}
