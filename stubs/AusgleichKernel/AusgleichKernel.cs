// Stand-in for PelroTro.AusgleichKernel, the result model of the adjustment program (not part of
// this code) that it hands to the "Anlage 8" sections. Written from those sections:
// only the members they read. The adjustment itself is not rebuilt; its caller fills the model.
// What the model derives itself: the walk of the visitors over the observations, the statistics
// of a group of observations, the coordinate gaps of the tie points and the point accuracies
// gathered by AddiereZuschlägeVisitor. Counts that the sections divide are double.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelroTro.AusgleichKernel
{
    public enum StreckenGruppe { Polare, Messband }
    public enum GemKoordinatenGruppe { GNSS, Anschlusspunkt }
    public enum ArtderNetzausgleichung { Frei, Unter_Zwang }

    public class Ausgleich
    {
        public AusgleichHead HEAD { get; } = new AusgleichHead();
        public AusgleichBody BODY { get; } = new AusgleichBody();
        public ProjektResult Result { get; set; } = new ProjektResult();
        public List<IPunkt> AllePunkte { get; set; } = new List<IPunkt>();
        public List<Standpunkt> Standpunkte { get; } = new List<Standpunkt>();
        public List<IStrecke> Strecken { get; } = new List<IStrecke>();
        public List<Beobachtung> Beobachtungen { get; } = new List<Beobachtung>();
        public double M0 { get; set; }
        public double SollEV { get; set; }
        public double Redundanz { get; set; }
        public int ZahlDerKoordinatenUnbekanntenLage { get; set; }
        public int ZahlDerStandpunkte { get { return Standpunkte.Count; } }

        /// <summary>
        /// Walks the observations: each station followed by its directions, then the distances
        /// grouped by start point, then the measured coordinates (GNSS or dynamic tie point; invalid
        /// ones only when the visitor visits always), then the points.
        /// </summary>
        public void Accept(BeobachtungsVisitorAbstract visitor)
        {
            foreach (Standpunkt standpunkt in Standpunkte)
            {
                visitor.VisitStandpunkt(standpunkt);
                foreach (IRichtung richtung in standpunkt.Richtungen)
                {
                    visitor.VisitRichtung(richtung);
                }
            }
            foreach (IStrecke strecke in Strecken.OrderBy(s => Strecken.FindIndex(t => t.PA == s.PA)))
            {
                visitor.VisitStrecke(strecke);
            }
            foreach (GemessenerPunkt punkt in BODY.GemessenePunkte.Where(p => p.Valid || visitor.VisitImmer))
            {
                if (punkt.Group == GemKoordinatenGruppe.Anschlusspunkt)
                {
                    visitor.VisitGemessenerPunktDynAnschluss(punkt);
                }
                else
                {
                    visitor.VisitGemessenerPunktGNSS(punkt);
                }
            }
            foreach (IPunkt punkt in AllePunkte)
            {
                visitor.VisitPunkt(punkt);
            }
        }

        /// <summary>
        /// Walks the unknowns: the stations, the points, and last the result.
        /// </summary>
        public void Accept(UnbekanntenVisitorAbstract visitor)
        {
            foreach (Standpunkt standpunkt in Standpunkte)
            {
                visitor.VisitStandpunkt(standpunkt);
            }
            foreach (IPunkt punkt in AllePunkte)
            {
                visitor.VisitPunkt(punkt);
            }
            visitor.VisitResult(Result);
        }
    }

    public class AusgleichHead
    {
        public string Project { get; set; }
        public AusgleichOptions Options { get; } = new AusgleichOptions();
    }

    public class AusgleichOptions
    {
        public ArtderNetzausgleichung ArtderNetzausgleichung { get; set; }
    }

    public class AusgleichBody
    {
        public List<GemessenerPunkt> GemessenePunkte { get; } = new List<GemessenerPunkt>();
    }

    public class ProjektResult
    {
        public IBeobachtungsStatistik MessbandStreckenStatistik { get; set; } = new BeobachtungsStatistik();
        public IBeobachtungsStatistik ElektroStreckenStatistik { get; set; } = new BeobachtungsStatistik();
        public IBeobachtungsStatistik RichtungsStatistik { get; set; } = new BeobachtungsStatistik();
        public IBeobachtungsStatistik GemesseneKoordinatenStatistik { get; set; } = new BeobachtungsStatistik();
        public IBeobachtungsStatistik DynKoordinatenStatistik { get; set; } = new BeobachtungsStatistik();
        public KlaffungsStatistik DynKoordinatenStatistikRechts { get; set; } = new KlaffungsStatistik(new GemessenerPunkt[0]);
        public AddiereZuschlägeVisitor AddiereZuschlägeVisitor { get; set; } = new AddiereZuschlägeVisitor();
        public double FactorSM { get; set; } = 1;
        public double FactorSO { get; set; } = 1;
        public double FactorRi { get; set; } = 1;
        public double FactorC { get; set; } = 1;
        public double M0SM { get; set; }
        public double M0SO { get; set; }
        public double M0Ri { get; set; }
        public double M0C { get; set; }
        public double M0Dyn { get; set; }
        public bool IsBalanced { get; set; }
        public double Ansermet { get; set; }
        public double Observations2UnKnownRatio { get; set; }
        public double Hauptprobe { get; set; }
        public double HauptprobeGrenzwert { get; set; }
        public double MaximalerKonvergenzFortschritt { get; set; }
        public double MaximalesNV { get; set; }
        public double MaximalesEP { get; set; }
        public double NumIterationsXY { get; set; }
        public double NumObservationsXY { get; set; }
        public double AnzahlGroberFehler { get; set; }
        public double AnzahlNV01 { get; set; }
        public int NumDirections { get; set; }
        public int NumStationDistances { get; set; }
        public int NumCoordinates { get; set; }
        public int NumDistances { get; set; }
    }

    public interface IBeobachtungsStatistik
    {
        double Anzahl { get; }
        double AnzahlNichtkontrollierterBeobachtungen { get; }
        double ProzentNichtkontrolliert { get; }
        double ProzentNV01 { get; }
        double ProzentNV12 { get; }
        double ProzentNV2Bis { get; }
        double MinimalesEV10 { get; }
        string IDDesMinimalenEV { get; }
        double MittleresEV { get; }
        double MaximalesEV { get; }
        double MaximaleVerbesserung { get; }
        string IDDerMaximalenVerbesserung { get; }
        double MittlereVerbesserung { get; }
        double MaximalesQuer { get; }
        string IDDesMaximalenQuer { get; }
        double MittleresQuer { get; }
        double MaximalesNV { get; }
        string IDDesMaximalenNV { get; }
        double MittleresNV { get; }
        double MaximalesEP { get; }
        string IDDesMaximalenEP { get; }
        double MittleresEP { get; }
        SortedList<string, Beobachtung> ListeGroberFehler { get; }
        SortedList<string, Beobachtung> ListeUnkontrollierterBeobachtungen { get; }
    }

    /// <summary>
    /// Statistics of one group of observations, worked out from the observations: shares of the
    /// normalised corrections |NV| below 1, 1 to 2 and from 2, maxima and means (of the absolute
    /// values), gross errors (|NV| above the limit) and uncontrolled observations (EV below the
    /// lower limit, the Kafka file's Kontrolle as a fraction).
    /// The corrections V and the lateral deviations are set by the adjustment.
    /// </summary>
    public class BeobachtungsStatistik : IBeobachtungsStatistik
    {
        public BeobachtungsStatistik()
        {
        }

        public BeobachtungsStatistik(IDictionary<string, Beobachtung> beobachtungen, double grenzwertNV, double grenzwertEV)
        {
            Anzahl = beobachtungen.Count;
            foreach (KeyValuePair<string, Beobachtung> b in beobachtungen)
            {
                double nv = Math.Abs(b.Value.NV);
                if (nv > grenzwertNV) { ListeGroberFehler.Add(b.Key, b.Value); }
                if (b.Value.EV < grenzwertEV) { ListeUnkontrollierterBeobachtungen.Add(b.Key, b.Value); }
                if (nv < 1) { ProzentNV01++; } else if (nv < 2) { ProzentNV12++; } else { ProzentNV2Bis++; }
                if (nv > MaximalesNV || IDDesMaximalenNV == null) { MaximalesNV = nv; IDDesMaximalenNV = b.Key; }
                if (Math.Abs(b.Value.EP) > MaximalesEP || IDDesMaximalenEP == null) { MaximalesEP = Math.Abs(b.Value.EP); IDDesMaximalenEP = b.Key; }
                if (b.Value.EV > MaximalesEV) { MaximalesEV = b.Value.EV; }
                if (b.Value.EV < MinimalesEV10 || IDDesMinimalenEV == null) { MinimalesEV10 = b.Value.EV; IDDesMinimalenEV = b.Key; }
                MittleresNV += nv / Anzahl;
                MittleresEP += Math.Abs(b.Value.EP) / Anzahl;
                MittleresEV += b.Value.EV / Anzahl;
            }
            AnzahlNichtkontrollierterBeobachtungen = ListeUnkontrollierterBeobachtungen.Count;
            if (Anzahl > 0)
            {
                ProzentNV01 = ProzentNV01 / Anzahl * 100;
                ProzentNV12 = ProzentNV12 / Anzahl * 100;
                ProzentNV2Bis = ProzentNV2Bis / Anzahl * 100;
                ProzentNichtkontrolliert = AnzahlNichtkontrollierterBeobachtungen / Anzahl * 100;
            }
        }

        public double Anzahl { get; private set; }
        public double AnzahlNichtkontrollierterBeobachtungen { get; private set; }
        public double ProzentNichtkontrolliert { get; private set; }
        public double ProzentNV01 { get; private set; }
        public double ProzentNV12 { get; private set; }
        public double ProzentNV2Bis { get; private set; }
        public double MinimalesEV10 { get; private set; }
        public string IDDesMinimalenEV { get; private set; }
        public double MittleresEV { get; private set; }
        public double MaximalesEV { get; private set; }
        public double MaximalesNV { get; private set; }
        public string IDDesMaximalenNV { get; private set; }
        public double MittleresNV { get; private set; }
        public double MaximalesEP { get; private set; }
        public string IDDesMaximalenEP { get; private set; }
        public double MittleresEP { get; private set; }
        public double MaximaleVerbesserung { get; set; }
        public string IDDerMaximalenVerbesserung { get; set; }
        public double MittlereVerbesserung { get; set; }
        public double MaximalesQuer { get; set; }
        public string IDDesMaximalenQuer { get; set; }
        public double MittleresQuer { get; set; }
        public SortedList<string, Beobachtung> ListeGroberFehler { get; } = new SortedList<string, Beobachtung>();
        public SortedList<string, Beobachtung> ListeUnkontrollierterBeobachtungen { get; } = new SortedList<string, Beobachtung>();
    }

    /// <summary>
    /// Linear coordinate gaps VS = sqrt(VRechts² + VHoch²) of the valid dynamic tie points: the
    /// largest and its point, the mean, and how many lie below 4 cm and from 4 cm on.
    /// </summary>
    public class KlaffungsStatistik
    {
        public KlaffungsStatistik(IEnumerable<GemessenerPunkt> punkte)
        {
            foreach (GemessenerPunkt p in punkte.Where(p => p.Valid && p.Group == GemKoordinatenGruppe.Anschlusspunkt))
            {
                double vs = Math.Sqrt(p.VRechts * p.VRechts + p.VHoch * p.VHoch);
                Anzahl++;
                if (vs < 0.04) { AnzahlVS00++; } else { AnzahlVS04++; }
                if (vs > MaximalesVS || PNRDerMaximalenKlaffung == null) { MaximalesVS = vs; PNRDerMaximalenKlaffung = p.Name; }
                MittleresVS += vs;
            }
            if (Anzahl > 0) { MittleresVS /= Anzahl; }
        }
        public double Anzahl { get; }
        public double AnzahlVS00 { get; }
        public double AnzahlVS04 { get; }
        public double MaximalesVS { get; }
        public double MittleresVS { get; }
        public string PNRDerMaximalenKlaffung { get; }
    }

    public class Beobachtung
    {
        public string AnfPNR { get; set; }
        public string EndPNR { get; set; }
        public double GF { get; set; }
        public double NV { get; set; }
        public double EP { get; set; }
        public double EV { get; set; }
    }

    public class GemessenerPunkt
    {
        public bool Valid { get; set; } = true;
        public GemKoordinatenGruppe Group { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
        public PunktAttribute oPA { get; set; } = new PunktAttribute();
        public double StandardAbweichungRechts { get; set; }
        public double StandardAbweichungHoch { get; set; }
        public double GewichtsFaktorRechts { get; set; } = 1;
        public double GewichtsFaktorHoch { get; set; } = 1;
        public double StandardAbweichungAPosterioriRechts { get; set; }
        public double StandardAbweichungAPosterioriHoch { get; set; }
        public double EVRechts { get; set; }
        public double EVHoch { get; set; }
        public double NVRechts { get; set; }
        public double NVHoch { get; set; }
        public double GFRechts { get; set; }
        public double GFHoch { get; set; }
        public double VRechts { get; set; }
        public double VHoch { get; set; }
        public double BeobachtungsWertRechts { get; set; }
        public double BeobachtungsWertHoch { get; set; }
        public double BeobachtungsWertRechtsUrsprunglich { get; set; }
        public double BeobachtungsWertHochUrsprunglich { get; set; }
        public Beobachtung BeobachtungRechts { get; set; } = new Beobachtung();
        public Beobachtung BeobachtungHoch { get; set; } = new Beobachtung();
    }

    public class PunktAttribute
    {
        public bool ValidLage { get; set; } = true;
        public bool HatRechtsSpalte { get; set; } = true;
        public bool HatHochSpalte { get; set; } = true;
    }

    public interface IPunkt
    {
        string Name { get; }
        string NameNAS { get; }
        double RechtsUrsprünglich { get; }
        double HochUrsprünglich { get; }
        double Rechts { get; }
        double Hoch { get; }
        double ZuschlagRechts { get; }
        double ZuschlagHoch { get; }
        double StandardAbweichungRechts { get; }
        double StandardAbweichungHoch { get; }
        double StandardAbweichungPunkt { get; }
        double A { get; }
        double B { get; }
        double LokaleStandardAbweichungPunkt { get; }
        int NumObservations { get; }
        int ZahlDerUnbekanntenLage { get; }
    }

    public class Punkt : IPunkt
    {
        public string Name { get; set; }
        public string NameNAS { get; set; }
        public double RechtsUrsprünglich { get; set; }
        public double HochUrsprünglich { get; set; }
        public double Rechts { get; set; }
        public double Hoch { get; set; }
        public double ZuschlagRechts { get; set; }
        public double ZuschlagHoch { get; set; }
        public double StandardAbweichungRechts { get; set; }
        public double StandardAbweichungHoch { get; set; }
        public double StandardAbweichungPunkt { get; set; }
        public double A { get; set; }
        public double B { get; set; }
        public double LokaleStandardAbweichungPunkt { get; set; }
        public int NumObservations { get; set; }
        public int ZahlDerUnbekanntenLage { get; set; } = 2;
    }

    public interface IRichtung
    {
        string ID { get; }
        IPunkt ZielPunkt { get; }
        double BeobachtungsWertUrsprunglich { get; }
        double Querabweichung { get; }
        double BeobachtungsWert { get; }
        double StandardAbweichung { get; }
        double GewichtsFaktor { get; }
        double Strecke { get; }
        double StandardAbweichungAPosteriori { get; }
        double EV { get; }
        double EP { get; }
        double NV { get; }
        double GF { get; }
    }

    public class Richtung : IRichtung
    {
        public string ID { get; set; }
        public IPunkt ZielPunkt { get; set; }
        public double BeobachtungsWertUrsprunglich { get; set; }
        public double Querabweichung { get; set; }
        public double BeobachtungsWert { get; set; }
        public double StandardAbweichung { get; set; }
        public double GewichtsFaktor { get; set; } = 1;
        public double Strecke { get; set; }
        public double StandardAbweichungAPosteriori { get; set; }
        public double EV { get; set; }
        public double EP { get; set; }
        public double NV { get; set; }
        public double GF { get; set; }
    }

    public interface IStrecke
    {
        StreckenGruppe Group { get; }
        string ID { get; }
        string PA { get; }
        string PE { get; }
        double BeobachtungsWertUrsprunglich { get; }
        double V { get; }
        double BeobachtungsWert { get; }
        double StandardAbweichung { get; }
        double GewichtsFaktor { get; }
        double StandardAbweichungAPosteriori { get; }
        double EV { get; }
        double EP { get; }
        double NV { get; }
        double GF { get; }
    }

    public class Strecke : IStrecke
    {
        public StreckenGruppe Group { get; set; }
        public string ID { get; set; }
        public string PA { get; set; }
        public string PE { get; set; }
        public double BeobachtungsWertUrsprunglich { get; set; }
        public double V { get; set; }
        public double BeobachtungsWert { get; set; }
        public double StandardAbweichung { get; set; }
        public double GewichtsFaktor { get; set; } = 1;
        public double StandardAbweichungAPosteriori { get; set; }
        public double EV { get; set; }
        public double EP { get; set; }
        public double NV { get; set; }
        public double GF { get; set; }
    }

    public class Standpunkt
    {
        public string Name { get; set; }
        public double Orientierung { get; set; }
        public double StandardabweichungOrientierung { get; set; }
        public List<IRichtung> Richtungen { get; } = new List<IRichtung>();
    }

    public class HöhenUnterschied
    {
    }

    public abstract class BeobachtungsVisitorAbstract
    {
        /// <summary>
        /// When set, the walk also visits measured coordinates that are not valid.
        /// </summary>
        protected bool _VisitImmer;
        internal bool VisitImmer { get { return _VisitImmer; } }
        public abstract void VisitStrecke(IStrecke Strecke);
        public abstract void VisitStationsStrecke(IStrecke Strecke);
        public abstract void VisitRichtung(IRichtung Richtung);
        public abstract void VisitStandpunkt(Standpunkt Standpunkt);
        public abstract void VisitGemessenerPunktGNSS(GemessenerPunkt gemessenerPunkt);
        public abstract void VisitGemessenerPunktDynAnschluss(GemessenerPunkt gemessenerPunkt);
        public abstract void VisitHöhenunterschied(HöhenUnterschied HöhenUnterschied);
        public abstract void VisitPunkt(IPunkt Punkt);
    }

    public abstract class UnbekanntenVisitorAbstract
    {
        public abstract void VisitStandpunkt(Standpunkt Standpunkt);
        public abstract void VisitResult(ProjektResult Result);
        public abstract void VisitPunkt(IPunkt Punkt);
    }

    /// <summary>
    /// Gathers the accuracies of the adjusted points: the points ordered by standard deviation and
    /// by local standard deviation (LSP), largest first; the shares of LSP below 3 cm, 3 to 6 cm
    /// and above 6 cm; the means; and the largest deviation sqrt(ZuschlagRechts² + ZuschlagHoch²)
    /// of the points compared with target coordinates (those with a deviation), with its mean.
    /// </summary>
    public class AddiereZuschlägeVisitor : UnbekanntenVisitorAbstract
    {
        private class Absteigend : IComparer<double>
        {
            // Equal values count as smaller, so that points with the same value are all kept.
            public int Compare(double x, double y) { return x > y ? -1 : 1; }
        }
        private int AnzahlAbw;
        public SortedList<double, IPunkt> ListeStandardAbwP { get; } = new SortedList<double, IPunkt>(new Absteigend());
        public SortedList<double, IPunkt> ListeLokaleStandardAbwP { get; } = new SortedList<double, IPunkt>(new Absteigend());
        public float Prozent3 { get; private set; }
        public float Prozent36 { get; private set; }
        public float Prozent6 { get; private set; }
        public double MittleresLSP { get; private set; }
        public double MittleresSP { get; private set; }
        public double MaximaleAbw { get; private set; }
        public double MittlereAbw { get; private set; }
        public string IDDerMaximalenAbw { get; private set; }

        public override void VisitStandpunkt(Standpunkt Standpunkt)
        {
        }

        public override void VisitPunkt(IPunkt Punkt)
        {
            ListeStandardAbwP.Add(Punkt.StandardAbweichungPunkt, Punkt);
            ListeLokaleStandardAbwP.Add(Punkt.LokaleStandardAbweichungPunkt, Punkt);
            double abw = Math.Sqrt(Punkt.ZuschlagRechts * Punkt.ZuschlagRechts + Punkt.ZuschlagHoch * Punkt.ZuschlagHoch);
            if (abw > 0)
            {
                AnzahlAbw++;
                MittlereAbw += abw;
                if (abw > MaximaleAbw) { MaximaleAbw = abw; IDDerMaximalenAbw = Punkt.Name; }
            }
        }

        public override void VisitResult(ProjektResult Result)
        {
            int anzahl = ListeLokaleStandardAbwP.Count;
            if (anzahl > 0)
            {
                Prozent3 = 100f * ListeLokaleStandardAbwP.Keys.Count(k => k < 0.03) / anzahl;
                Prozent6 = 100f * ListeLokaleStandardAbwP.Keys.Count(k => k > 0.06) / anzahl;
                Prozent36 = 100f - Prozent3 - Prozent6;
                MittleresLSP = ListeLokaleStandardAbwP.Keys.Average();
                MittleresSP = ListeStandardAbwP.Keys.Average();
            }
            if (AnzahlAbw > 0) { MittlereAbw /= AnzahlAbw; }
            Result.AddiereZuschlägeVisitor = this;
        }
    }
}

namespace PelroTro.GCRFileFormats
{
    /// <summary>
    /// Control file of the adjustment: the a-priori accuracies and limits the sections print.
    /// </summary>
    public class KAFKASteuerdatei
    {
        public double SigmaGPS { get; set; }
        public KAFKAKopfdaten1 Kopfdaten1 { get; } = new KAFKAKopfdaten1();
        public KAFKAKopfdaten2 Kopfdaten2 { get; } = new KAFKAKopfdaten2();
    }

    public class KAFKAKopfdaten1
    {
        public double GrenzwertNormierteVerbesserung { get; set; }
        public double Kontrolle { get; set; }
        public double Ms0Strecken { get; set; }
        public double A1ElktroOptisch { get; set; }
        public double A3ElktroOptisch { get; set; }
        public double SigmaRichtung { get; set; }
        public double Zieleinstellfehler { get; set; }
        public double Mr0Richtungen { get; set; }
    }

    public class KAFKAKopfdaten2
    {
        public double A1Messband { get; set; }
        public double A3Messband { get; set; }
        public double SigmaDurchflucht { get; set; }
    }
}
