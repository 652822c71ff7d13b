/*
 * Defines the BWF code list for towers: keys 1001 to 1012 plus 9998 and 9999, held in one static
 * table that the static constructor fills before any instance exists. Each instance starts with a
 * four-space key and the element name "bauwerksfunktion", which is the element AX_Turm.AnalyseXML
 * matches before it writes the read text into Schlüssel.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;


namespace PelroTro.FenteNor
{ 
 public sealed class AX_Bauwerksfunktion_Turm   : FM_NAS_SchlüsselWerte
   {
	
	/// <summary>
	/// One table serves the whole type and instances only refer to it, so an entry added here
	/// affects every tower.
	/// </summary>
	private static IFM_NAS_SchlüsselWerte_WerteListe  Liste;
    static AX_Bauwerksfunktion_Turm()
    {
      // The factory call has to come first, since every Add below writes into this object.
      Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
      // Version 6.0 Wertearten des Attributes BWF
Liste.Add("1001", "Wasserturm", "'Wasserturm' ist ein hochgelegenes Bauwerk mit einem Behälter, in dem Wasser für die Wasserversorgung und Konstanthaltung des Wasserdruckes gespeichert wird.");
Liste.Add("1002", "Kirchturm, Glockenturm", "'Kirchturm, Glockenturm' ist ein freistehender Turm, der die Glockenstube mit den Glocken aufnimmt.");
Liste.Add("1003", "Aussichtsturm", "'Aussichtsturm' ist ein Bauwerk, das ausschließlich der Fernsicht dient.");
Liste.Add("1004", "Kontrollturm", "'Kontrollturm' (Tower) ist ein Bauwerk auf dem Fluggelände, in dem die für die Lenkung und Überwachung des Flugverkehrs erforderlichen Anlagen und Einrichtungen untergebracht sind.");
Liste.Add("1005", "Kühlturm", "'Kühlturm' ist eine turmartige Kühlanlage (Nass- oder Trockenkühlturm), in der erwärmtes Kühlwasser insbesondere von Kraftwerken rückgekühlt wird.");
Liste.Add("1006", "Leuchtturm", "'Leuchtturm' ist ein als Schifffahrtszeichen dienender hoher Turm, ausgerüstet mit einem starken Leuchtfeuer verschiedener Kennungen an der Turmspitze und mit anderen, der Schifffahrt dienenden Signalen.");
Liste.Add("1007", "Feuerwachturm", "'Feuerwachturm' ist ein Turm, der zum Erkennen von Gefahren (Feuer) dient.");
Liste.Add("1008", "Sende-, Funkturm, Fernmeldeturm", "'Sende-, Funkturm, Fernmeldeturm' ist ein Bauwerk, ausgerüstet mit Sende - und Empfangsantennen zum Übertragen und Empfangen von Nachrichten aller Arten von Telekommunikation.");
Liste.Add("1009", "Stadt-, Torturm", "'Stadtturm' ist ein historischer Turm, der das Stadtbild prägt. 'Torturm' ist der auf einem Tor stehende Turm, wobei das Tor allein stehen oder in eine Befestigungsanlage eingebunden sein kann.");
Liste.Add("1010", "Förderturm", "'Förderturm' ist ein Turm über einem Schacht. An Förderseile, die über Seilscheiben im Turm geführt werden, werden Lasten in den Schacht gesenkt oder aus dem Schacht gehoben.");
Liste.Add("1011", "Bohrturm", "'Bohrturm' ist ein zur Gewinnung von Erdöl und Erdgas verwendetes, meist aus einer Stahlkonstruktion bestehendes Gerüst, in dem das Bohrgestänge aufgehängt ist.");
Liste.Add("1012", "Schloss-, Burgturm", "'Schloss-, Burgturm' ist ein Turm innerhalb einer Schloss- bzw. einer Burganlage, auch Bergfried genannt.");
// 9998 and 9999 share a case with 1003, 1010 and 1011 in AX_Turm.GetPpoSignatur, so all five get
// the same point symbol code.
Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren", "'Nach Quellenlage nicht zu spezifizieren' bedeutet, dass zum Zeitpunkt der Erhebung keine Funktion zuweisbar war.");
Liste.Add("9999", "Sonstiges", "'Sonstiges' bedeutet, dass die Funktion bekannt, aber nicht in der Attributwertliste aufgeführt ist.");
    }

    
            /// <summary>
            /// Four spaces stand for a key not yet read; the real key is assigned later through
            /// Schlüssel.
            /// </summary>
            public AX_Bauwerksfunktion_Turm() : this("    ")
            {
	    }

		/// <summary>
		/// Private, so an instance can only be made through the parameterless constructor with its
		/// blank key. The two strings fix the element name and short code for this attribute.
		/// </summary>
		private AX_Bauwerksfunktion_Turm(string schlüssel) : base(schlüssel,
                                        "bauwerksfunktion",
                                        "BWF")
            {
                InterneListe = Liste;
            }
 //  Ende der Klasse AX_Bauwerksfunktion_Turm 
  }
}
