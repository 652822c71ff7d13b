using System;
using System.Collections.Generic;

using GARTEVO_AttributBase = PelroTro.VelbeTra.FM_NAS_AttributBase;
using SWerte  = PelroTro.VelbeTra.FM_NAS_SchlüsselWerte;

using PelroTro.FenteNor;

namespace PelroTro.SolneTor {
		
	/// <summary> Stellt Buchungsblätter in der Klasse Buchungsblatt dar </summary>
	public sealed class Buchungsblatt {

		/// <summary>Die ID des Buchungsblattes.</summary>
		public string id { get; set; }

		/// <summary>Der Anteil am Grundstück als Bruch, z.B. "24/525".</summary>
		public string Anteil = "n.v.";

		/// <summary>Der Anteil am Grundstück als Dezimalbruchzahl, z.B. "0,046 = (24/525)".</summary>
		public decimal AnteilReal = 1.0m;

		public string beschreibungDesSondereigentums = "n.v.";

		/// <summary> Nummer des Buchungsblattes</summary>
		private string _BuchungsBlattNummer = "n.v.";

		/// <summary> Schlüssel Gehört Zu Bezirk </summary>
		private string _GehoertZuNummer = "n.v.";

		/// <summary> Name Gehört Zu Bezirk </summary>
		private string _GehoertZuName = "n.v.";

        /// <summary> Nummer des Grundbuchbezirks </summary>
        private string _GrundbuchbezirkNummer = "n.v.";

		/// <summary> Name des Grundbuchbezirks </summary>
		private string _GrundbuchbezirkName = "n.v.";

		/// <summary> Laufende Nummer der Buchung </summary>
		private string _BuchungLfdNummer = "n.v.";

		/// <summary> Das ist die NameNummer Klasse für alle Sortierungen und Eigenschaften in Buchungsblatt </summary>
		private SortedList<string, Eigentümer> _ListeDerEigentümer;

		/// <summary> Art des Buchungsblatts mit Schlüssel : basis_3000 normal, basis_3100 EBB, 3200 normal, 3300 FNB </summary>
		private string _Blattart = "n.v.";

		/// <summary> Art der Buchung nach Schlüssel in. Anlage 5, 9.4.2 [Tabelle 53] </summary>
		private string _Buchungart = "n.v.";

		/// <summary> Konstruktor der Liste der Eigentümer</summary>
		public Buchungsblatt() {
       // Created here so that Add and ListeDerEigentümer never meet a null list.
       _ListeDerEigentümer = new SortedList<string, Eigentümer>(); //Eine Liste von Eigentümern im Buchungsblatt
    }//Buchungsblatt()

		/// <summary> Bestimmt die Eigenschaften des Buchungsblatts </summary>
		/// <param name="ax_buchungsblatt">Das Buchungsbltt, wie es in Fachschema steht.</param>
		/// <param name="ax_buchungsstelle">Die Aktuelle Bunchungsstelle</param>
		internal void ErmittleAllgemeineAngabenZumBuchungsblatt(AX_Buchungsblatt ax_buchungsblatt, AX_Buchungsstelle ax_buchungsstelle) {
			id = ax_buchungsblatt.id;

     	// Precondition: buchungsblattbezirk itself must not be null, only the district reference
     	// inside it is checked. The gehoertZu number and name and the district name are set only
     	// when both the district and gehoertZu exist; otherwise they keep "n.v.".
     	if (ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk != null) { //Gehört Zu
       	AX_Buchungsblattbezirk zu = ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk;
       	if (zu.gehoertZu != null) {
           // String concatenation, not addition: land and stelle are joined as text, e.g. "09" +
           // "1234" gives "091234".
           _GehoertZuNummer = (zu.gehoertZu.land + zu.gehoertZu.stelle);
           _GehoertZuName = zu.gehoertZu.Name;
           _GrundbuchbezirkName = ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirkName;
       	}//if (zu.gehoertZu !=
       }//if (ax_buchungsblatt.buchungsblattbezirk.BuchungsBlattBezirk !=

       // Joins the land of this sheet's district with the district of the sheet referenced by the
       // booking entry. It is set even when the block above was skipped.
       _GrundbuchbezirkNummer = ax_buchungsblatt.buchungsblattbezirk.land + ax_buchungsstelle.Buchungsblatt.buchungsblattbezirk.bezirk;

			_BuchungsBlattNummer = ((IFM_NAS_AttributBase)ax_buchungsblatt.buchungsblattnummerMitBuchstabenerweiterung).Text;
			// The display form is "Beschreibung (Schlüssel)", the description followed by the key
			// in parentheses.
			_Blattart = ((GARTEVO_AttributBase)ax_buchungsblatt.blattart).Beschreibung + " (" + ((SWerte)ax_buchungsstelle.Buchungsblatt.blattart).Schlüssel + ")";
			
			_BuchungLfdNummer = ((IFM_NAS_AttributBase)ax_buchungsstelle.laufendeNummer).Text;			
			// Buchungsart uses the same "Beschreibung (Schlüssel)" form as Blattart.
			_Buchungart = ((IFM_NAS_AttributBase)ax_buchungsstelle.buchungsart).Beschreibung + " (" + ax_buchungsstelle.buchungsart.Schlüssel + ")";
			
     	// Without a share, Anteil stays "n.v." and AnteilReal stays 1.0, so the entry counts as
     	// the whole.
     	if (ax_buchungsstelle.anteil != null) {
         Anteil = ax_buchungsstelle.anteil.ToString();
         AnteilReal = ax_buchungsstelle.anteil.Anteil;
     	}//anteil

     	// Stays "n.v." when the booking entry carries no description.
     	if (ax_buchungsstelle.beschreibungDesSondereigentums != null) {
         beschreibungDesSondereigentums = ((IFM_NAS_AttributBase)ax_buchungsstelle.beschreibungDesSondereigentums).Text;
     	}//if (ax_buchungsstelle.beschreibungDesSondereigentums !=
		}//ErmittleAllgemeineAngabenZumBuchungsblatt

	   /// <summary> Ermittelt Namensdaten eines Buchungsstelleneigentümer einer Buchungsstelle </summary>
	   /// <param name="ax_buchungsblatt">Das Buchungsblatt, aus dem die Namensnummern kommen.</param>
	   internal void ErmittlePersonenDaten(AX_Buchungsblatt ax_buchungsblatt) {
      Eigentümer einEigentümer;
      // Owners are created in the order of NamensNummern.Values, and that order decides which of
      // two owners with the same sort key is kept by Add.
      foreach (AX_Namensnummer namensnummer in ax_buchungsblatt.NamensNummern.Values) { //Liste der Eigentümer zu jedem Buchungsblatt
					einEigentümer = new Eigentümer();
					einEigentümer.IDBuchungsblatt = ax_buchungsblatt.id;
          einEigentümer.ErmittleNamensAngaben(namensnummer);
          // An owner whose NamensNummer is still null after ErmittleNamensAngaben is never added;
          // only the sheet number and the name number id are written to the console.
          if (einEigentümer.NamensNummer != null) {
      	      this.Add(einEigentümer);
		      } else {
              System.Console.WriteLine("PELROTRO.GARTEVO_HELPERCLASSES.BUCHUNGSBLATT.ERMITTLEPERSONENDATEN " + BuchungsBlattNummer + " " + namensnummer.id);
		      }//if (einEigentümer.NamensNummer !=
      }// NamensNummern.Values
  	}//ErmittlePersonenDaten

		/// <summary> Fügt einen gefundenen Eigentümer den bestehenden hinzu </summary>
  	/// <param name="eigentümer">Die Klasse Eigentümer Eigentümer so wie sie aus der Namensnummer abgeleitet ist</param>
		public void Add(Eigentümer eigentümer) {
			if (eigentümer.NamensNummerSort != null) {
       	// A second owner with the same NamensNummerSort is dropped, so the first one added keeps
       	// the entry; the list stays ordered by this key in the default string comparer's order.
       	if (!_ListeDerEigentümer.ContainsKey(eigentümer.NamensNummerSort)) { //Nur beim ersten Mal einfügen
           // Owners with a null, empty or whitespace-only sortable name are skipped without any
           // console message.
           if (!string.IsNullOrWhiteSpace(eigentümer.SortierbarerName)) { //Nur mit Namen
              _ListeDerEigentümer[eigentümer.NamensNummerSort] = eigentümer;
           }//if (!string.IsNullOrWhiteSpace(eigentümer.SortierbarerName))
       }//if (!ListeDerEigentümer.ContainsKey(eigentümer.NamensNummerSort))
      } else { // if (eigentümer.NamensNummerSort != null)
          System.Console.WriteLine("PELROTRO.GARTEVO_HELPERCLASSES.BUCHUNGSBLATT.ADDNOTOK NamensNr: " );
      }//if (eigentümer.NamensNummerSort != null)
		}//Add(Eigentümer eigentümer)

		/// <summary> Die Liste der Eigentümer für ein Buchungsblatt (Eigentümer mit gleicher Standardisierter Namensnummer werden in den Angaben der ersten stehenden Nummer stehen) </summary>
    public ICollection<Eigentümer> ListeDerEigentümer {
        get {
           // Returns the live value view of the sorted list, ordered by name number sort key, and
           // later Add calls show up in it.
           return _ListeDerEigentümer.Values;
        } //get
    } //ListeDerEigentümer

		/// <summary> Gibt die Buchungsblattnummer als String zurück.</summary>
  	public string BuchungsBlattNummer {
			  get {
					// Only the sheet number and the running number pass through VM_NulEli; the
					// other getters return the stored text as is.
					return _BuchungsBlattNummer.VM_NulEli();
			  }//get
    } //string

		/// <summary> Gibt die Bezirkszugehörigkeit des Bezirks als Nummer (String) zurück.</summary>
  	public string GehoertZuNummer {
			  get {
					return _GehoertZuNummer;
			  }//get
    } //GehoertZuNummer

		/// <summary> Gibt den Namen der Bezirkszugehörigkeit des Bezirks als Nummer (String) zurück.</summary>
  	public string GehoertZuName {
			  get {
					return _GehoertZuName;
			  }//get
    } //GehoertZuName

		/// <summary> Gibt die Bezirksnummer des Buchungsbezirks als Nummer (String) zurück.</summary>
  	public string GrundbuchbezirkNummer {
			  get {
					return _GrundbuchbezirkNummer;
			  }//get
    } //GrundbuchbezirkNummer

		/// <summary> Gibt den Namen des Grundbuchbezirks als String zurück.</summary>
  	public string GrundbuchbezirkName {
			  get {
					return _GrundbuchbezirkName;
			  }//get
    } //GrundbuchbezirkName

		/// <summary> Gibt die laufende Nummer der Buchung als String zurück.</summary>
  	public string  BuchungLfdNummer {
			  get {
					return _BuchungLfdNummer.VM_NulEli();
			  }//get
    } //string

		/// <summary> Gibt die Blattart des Buchungsblatts als String zurück.</summary>
		public string Blattart {
			get {
				return _Blattart;
			}//get
		} //string

		/// <summary> Gibt die Buchungsart der Buchungsstelle als String zurück.</summary>
		public string Buchungart {
			get {
				return _Buchungart;
			}//get
		} //string
	}//Class
}//Namespace
