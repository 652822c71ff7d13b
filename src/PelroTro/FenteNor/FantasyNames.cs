/*
 * Produces a rotating set of made-up names and addresses from fixed in-memory lists, all held in
 * static state. The static constructor fills the lists and records their sizes. Each property
 * returns the entry at its list's current index. SetzeNeuenNamen advances all indices together, so
 * callers invoke it between records to get the next combination. Before the first advance every
 * index is 0, which gives Anna, Frau, Adams and the first street, town and postcode.
 */
using System;

using System.Collections.Generic;



namespace PelroTro.FenteNor
{

  public sealed class FantasyNames
  {

    private static List<String> VornamenListe;
    private static List<String> NachnamenListe;
    private static List<String> AkadmischerTitelListe;
    private static List<String> AnredeListe;
    private static int IndexVornamenAktuell;
    /// <summary>
    /// These mark the group boundaries in VornamenListe. Female names occupy 0 to 7
    /// (IndexVornamenWeiblich = 8), male names 8 to 15 (IndexVornamenMännlich = 16), and companies
    /// 16 and 17 (IndexVornamenFirma = IndexVornamenMax = 18).
    /// </summary>
    private static int IndexVornamenWeiblich;
    private static int IndexVornamenMännlich;
    private static int IndexVornamenFirma;
    private static int IndexVornamenMax;
    private static int IndexNachnamenAktuell;
    private static int IndexNachnamenMax;
    private static int IndexAkadmischerTitelAktuell;
    private static int IndexAkadmischerTitelMax;
    private static int IndexAnredeAktuell;
    private static List<String> StraßenListe;
    private static List<String> OrtListe;
    private static List<String> PLZListe;
    private static int IndexStraßenAktuell;
    private static int IndexStraßenMax;
    private static int IndexOrtAktuell;
    private static int IndexOrtMax;
    private static int IndexPLZAktuell;
    private static int IndexPLZMax;


    static FantasyNames()
    {

      // Vornamenliste generieren
      VornamenListe = new List<String>();
      VornamenListe.Add("Anna");
      VornamenListe.Add("Berta");
      VornamenListe.Add("Ida");
      VornamenListe.Add("Katharina");
      VornamenListe.Add("Josefine");
      VornamenListe.Add("Hermine");
      VornamenListe.Add("Aishe");
      VornamenListe.Add("Franziska");

      // Each count is taken right after its group is added, so it marks where that group ends.
      // SetzeNeuenNamen compares the current index against these counts to choose the Anrede.
      IndexVornamenWeiblich = VornamenListe.Count;

      VornamenListe.Add("Berthold");
      VornamenListe.Add("Josef");
      VornamenListe.Add("Egon");
      VornamenListe.Add("Friedrich");
      VornamenListe.Add("Johannes, gen. Hans");
      VornamenListe.Add("Jonas");
      VornamenListe.Add("Jürgen");
      VornamenListe.Add("Gustav");

      IndexVornamenMännlich = VornamenListe.Count;

      VornamenListe.Add("Immo Invest");
      VornamenListe.Add("Bauunternehmung Klawuttke");

      IndexVornamenFirma = VornamenListe.Count;

      IndexVornamenMax = VornamenListe.Count;

      // Nachnamenliste generieren
      NachnamenListe = new List<String>();
      NachnamenListe.Add("Adams");
      NachnamenListe.Add("Jansen");
      NachnamenListe.Add("Meyer");
      NachnamenListe.Add("Schmitz");
      NachnamenListe.Add("Schulze");

      IndexNachnamenMax = NachnamenListe.Count;

      // AkadmischerTitelliste generieren
      AkadmischerTitelListe = new List<String>();
      // Index 0 is the empty title, so every fourth advance produces a name without a title.
      AkadmischerTitelListe.Add("");
      AkadmischerTitelListe.Add("Dipl.-Ing.");
      AkadmischerTitelListe.Add("Prof.");
      AkadmischerTitelListe.Add("Dr.");

      IndexAkadmischerTitelMax = AkadmischerTitelListe.Count;

      // Anredeliste generieren
      AnredeListe = new List<String>();
      // The order matters: indices 0, 1 and 2 correspond to the female, male and company ranges
      // that SetzeNeuenNamen assigns.
      AnredeListe.Add("Frau");
      AnredeListe.Add("Herr");
      AnredeListe.Add("Firma");

      // Straßenliste generieren
      StraßenListe = new List<String>();
      StraßenListe.Add("Hauptstraße");
      StraßenListe.Add("Kirchstraße");
      StraßenListe.Add("Schulstraße");
      StraßenListe.Add("Bachstraße");
      StraßenListe.Add("Blumenweg");
      StraßenListe.Add("Kaiser-Karl-Platz");
      StraßenListe.Add("Dorfplatz");

      IndexStraßenMax = StraßenListe.Count;

      // Ortliste generieren
      OrtListe = new List<String>();
      OrtListe.Add("Köln");
      OrtListe.Add("München");
      OrtListe.Add("Berlin");
      OrtListe.Add("Hannover");
      OrtListe.Add("Hamburg");
      OrtListe.Add("Bremen");
      OrtListe.Add("Leipzig");
      OrtListe.Add("Frankfort a.M.");

      IndexOrtMax = OrtListe.Count;

      // PLZliste generieren
      PLZListe = new List<String>();
      PLZListe.Add("21763");
      PLZListe.Add("03566");
      PLZListe.Add("41834");
      PLZListe.Add("75264");
      PLZListe.Add("80981");


      IndexPLZMax = PLZListe.Count;

    }


    public static String Vorname
    {
      get
      {
        return VornamenListe[IndexVornamenAktuell];
      }
    }


    public static String Nachname
    {
      get
      {
        return NachnamenListe[IndexNachnamenAktuell];
      }
    }


    public static String AkademischerGrad
    {
      get
      {
        String AktuellerAkademischerGrad;

        // Anrede index 0 (Frau) always yields an empty title, whatever the title index is.
        if (IndexAnredeAktuell == 0)
          AktuellerAkademischerGrad = "";
        else
          AktuellerAkademischerGrad = AkadmischerTitelListe[IndexAkadmischerTitelAktuell];

        return AktuellerAkademischerGrad;
      }
    }


    public static String Anrede
    {
      get
      {
        return AnredeListe[IndexAnredeAktuell];
      }
    }


    public static String Straße
    {
      get
      {
        return StraßenListe[IndexStraßenAktuell];
      }
    }


    public static String Ort
    {
      get
      {
        return OrtListe[IndexOrtAktuell];
      }
    }


    public static String PLZ
    {
      get
      {
        return PLZListe[IndexPLZAktuell];
      }
    }


    public static void SetzeNeuenNamen()
    {
      // Steps by 7 modulo 18. Because 7 and 18 share no factor, all 18 first names are visited
      // before any repeats: 0, 7, 14, 3, 10, 17, 6, and so on.
      IndexVornamenAktuell += 7;
      if (IndexVornamenAktuell >= IndexVornamenMax)
        IndexVornamenAktuell -= IndexVornamenMax;

      // The three tests run from widest to narrowest, so the last one that matches wins. Index 17
      // gives Firma (2), 10 gives Herr (1), and 3 gives Frau (0). This first test always matches,
      // because the index is always below 18 here.
      if (IndexVornamenAktuell < IndexVornamenFirma)
        IndexAnredeAktuell = 2;

      if (IndexVornamenAktuell < IndexVornamenMännlich)
        IndexAnredeAktuell = 1;

      if (IndexVornamenAktuell < IndexVornamenWeiblich)
        IndexAnredeAktuell = 0;

      IndexAkadmischerTitelAktuell++;
      if (IndexAkadmischerTitelAktuell == IndexAkadmischerTitelMax)
        IndexAkadmischerTitelAktuell = 0;

      // Every other list advances by one and wraps around. Nachnamen and PLZ both have 5 entries
      // and move in step, so each surname always appears with the same postcode.
      IndexNachnamenAktuell++;
      if (IndexNachnamenAktuell == IndexNachnamenMax)
        IndexNachnamenAktuell = 0;

      IndexOrtAktuell++;
      if (IndexOrtAktuell == IndexOrtMax)
        IndexOrtAktuell = 0;

      IndexStraßenAktuell++;
      if (IndexStraßenAktuell == IndexStraßenMax)
        IndexStraßenAktuell = 0;

      // With cycle lengths of 18, 4, 5, 8 and 7, the full combination of all indices repeats only
      // after lcm = 2520 calls.
      IndexPLZAktuell++;
      if (IndexPLZAktuell == IndexPLZMax)
        IndexPLZAktuell = 0;

    }

  }
}
