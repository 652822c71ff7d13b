/*
 * Flattens an AX_LagebezeichnungMitHausnummer into string properties inside one constructor. The
 * id comes from the identifier when one exists, otherwise from the source's own id. Then come the
 * label and key, and the house number and district, where null becomes an empty string. Next come
 * the first point's coordinates, and finally the first key of each relation list, or 16 spaces
 * when the list is empty. Any exception is printed to the console and ends the work, so properties
 * after the failing step keep their defaults.
 */
using System;

using PelroTro.FenteNor;

namespace PelroTro.GARTEVO_HelperClasses {
	/// <summary> Klasse zur Darstellung einer Lagebezeichnung mit Hausnummer </summary>
	public sealed class LagebezeichnungMitHausnummer {
		public string id { get; set; }
		public string Schlüssel { get; set; }
		public string Lagebezeichnung { get; set; }
    public string Hausnummer { get; set; }
    public string Ortsteil { get; set; }
		public string Rechts { get; set; }
		public string Hoch { get; set; }

    public AX_LagebezeichnungMitHausnummer LMH { get; set; }

    public string beziehtSichAufGebäude { get; set; }
    public string weistZumTurm { get; set; }
    public string gehoertZuFlurstück { get; set; }
    public string hatHistorischesFlurstück { get; set; }
    public string beziehtSichAuchAufGeorefGebAdresse { get; set; }

    /// <summary> Konstruktor der Adresse </summary>
    public LagebezeichnungMitHausnummer(AX_LagebezeichnungMitHausnummer lmh) {
       // LMH is assigned before the try, so it is kept even if a later step throws; the checks
       // below read LMH and lmh interchangeably.
       LMH = lmh;
       try {
           if (lmh.identifier != null) {
					     id = lmh.identifier.id;
				   } else {
					     id = lmh.id;
				   }//if (lmh.identifier !=

           // Using += on the still-null property just yields the source value, because string
           // concatenation treats null as empty.
           Lagebezeichnung += lmh.lagebezeichnung.LageBezeichnung;
           Schlüssel = lmh.lagebezeichnung.Schlüssel;

           if (lmh.hausnummer != null) {
               Hausnummer = lmh.hausnummer;
           } else {
               Hausnummer = "";
           }

           if (LMH.ortsteil != null) {
               Ortsteil = lmh.ortsteil;
           } else {
               Ortsteil = "";
           }

           #region Ermittle Position
           if (lmh.Hat_AP_PTO) {
               // Only the first value of AP_PTOs is used, because the break leaves the loop after
               // one point; without Hat_AP_PTO, Rechts and Hoch stay null.
               foreach(var punkt in lmh.AP_PTOs.Values) {
                   Rechts = punkt.RechtsStringMitPunkt;
                   Hoch = punkt.HochStringMitPunkt;
                   break;
               }//foreach
           }//if (lmh.Hat_AP_PTO)
           #endregion Ermittle Position

           #region Ermittle Relationen
           // GetKey(0) takes the first key in the list's order and ignores the others; an empty
           // list yields 16 spaces rather than null, keeping a fixed width.
           if (LMH.beziehtSichAuf.Count > 0) {
               beziehtSichAufGebäude = LMH.beziehtSichAuf.GetKey(0); //Normalerweise nur eine Relation vorhanden
           } else {
               beziehtSichAufGebäude = "".PadRight(16);
           }//if (lmh.beziehtSichAuf.Count > 0)
           
           if (lmh.weistZum.Count > 0) {
               weistZumTurm = lmh.weistZum.GetKey(0); //Normalerweise nur eine Relation vorhanden
           } else {
               weistZumTurm = "".PadRight(16);
           }//if (lmh.weistZum.Count > 0)

           if (LMH.gehoertZu.Count > 0) {
               gehoertZuFlurstück = LMH.gehoertZu.GetKey(0); //Normalerweise nur eine Relation vorhanden
           } else {
               gehoertZuFlurstück = "".PadRight(16);
           }//if (lmh.gehoertZu.Count > 0)
           
           if (lmh.hat.Count > 0) {
               hatHistorischesFlurstück = lmh.hat.GetKey(0); //Normalerweise nur eine Relation vorhanden
           } else {
               hatHistorischesFlurstück = "".PadRight(16);
           }//if (lmh.hat.Count > 0)
           
           if (LMH.beziehtSichAuchAuf.Count > 0) {
               beziehtSichAuchAufGeorefGebAdresse = LMH.beziehtSichAuchAuf.GetKey(0); //Normalerweise nur eine Relation vorhanden
           } else {
               beziehtSichAuchAufGeorefGebAdresse = "".PadRight(16);
           }//if (lmh.beziehtSichAuchAuf.Count > 0)
           #endregion Ermittle Relationen

       } catch (Exception excp) {
           // The exception is swallowed, so the object is still created with only the properties
           // set before the failure.
           Console.WriteLine(excp.ToString());
       } //try
    } //LagebezeichnungMitHausnummer()
	} //class
} //Namespace
