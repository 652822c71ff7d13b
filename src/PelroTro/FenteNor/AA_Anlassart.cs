/*
 * Provides the Anlassart code list. A static constructor fills one table of six-digit keys with
 * German descriptions, and each instance hands that table to the base class through InterneListe.
 * Keys are grouped by their first two digits: parcels use 01, name numbers and communities use 02
 * and 03, bookings use 04 to 08, buildings use 20 and procedure data use 30. A new instance starts
 * with a four-space placeholder key, which is not one of the listed codes, until a real key is
 * set.
 */
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region AA_Anlassart
	/// <summary>
	/// Anlassart
	/// </summary>
	public sealed class AA_Anlassart : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Liste aller Anlassarten
		/// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// Runs once, before the first instance is created or any static member is used, so every
		/// instance sees the fully filled list.
		/// </summary>
		static AA_Anlassart()
		{
			// Must be assigned before the Add calls below, because each of them writes into this
			// field.
			Liste = new FM_NAS_SchlüsselWerte_WerteListe(5);
            // 1.1 Flurstücke
            #region Anlassarten: Flurstücke
            Liste.Add("010101", "Zerlegung oder Sonderung");
            // Keys are added in ascending numeric order across all groups, and each key in this
            // constructor appears only once; a new code should keep both properties.
            Liste.Add("010102", "Verschmelzung");
            Liste.Add("010103", "Zerlegung und Verschmelzung");
            Liste.Add("010199", "Verschmelzung von Flurstücken aufunterschiedlichen Beständen/Buchungsstellen");
            Liste.Add("010201", "Veränderung aufgrund der Vorschriften des Straßenrechts");
            Liste.Add("010202", "Veränderung aufgrund der Vorschriften des Wasserrechts");
            Liste.Add("010205", "Veränderung aufgrund Berichtigung eines Aufnahmefehlers");
            Liste.Add("010206", "Veränderung aufgrund gerichtlicher Entscheidung");
            Liste.Add("010301", "Veränderung der Flurstücksbezeichnung");
            Liste.Add("010302", "Veränderung der Gemarkungszugehörigkeit");
            Liste.Add("010303", "Veränderung der Gemeindezugehörigkeit ganzer Gemarkungen");
            Liste.Add("010304", "Übernahme von Flurstücken einer anderen katasterführenden Stelle");
            Liste.Add("010305", "Veränderung der Flurzugehörigkeit");
            Liste.Add("010306", "Abgabe von Flurstücken an eine andere katasterführenden Stelle");
            Liste.Add("010307", "Eintragung des Flurstückes");
            Liste.Add("010308", "Löschen des Flurstückes");
            Liste.Add("010309", "Veränderung der Gemeindezugehörigkeit einzelner Flurstücke");
            Liste.Add("010310", "Veränderung der Gemeindezugehörigkeit");
            Liste.Add("010312", "Veränderung der Flurstücksnummer");
            Liste.Add("010400", "Veränderung der Beschreibung des Flurstücks");
            Liste.Add("010401", "Veränderung der besonderen Flurstücksgrenze");
            Liste.Add("010402", "Veränderung der Lage");
            Liste.Add("010403", "Veränderung der tatsächlichen Nutzung mit Änderung der Wirtschaftsart");
            Liste.Add("010500", "Berichtigung der Flurstücksangaben");
            Liste.Add("010501", "Berichtigung der Flächenangabe");
            Liste.Add("010502", "Berichtigung eines Zeichenfehlers");
            Liste.Add("010601", "Verfahren nach dem Flurbereinigungsgesetz");
            Liste.Add("010602", "Verfahren nach dem Baugesetzbuch");
            Liste.Add("010611", "Flurbereinigung");
            Liste.Add("010612", "Flurbereinigung - freiwilliger Landtausch");
            Liste.Add("010616", "Vermessung der Verfahrensgrenze des Flurbereinigungsgebietes");
            Liste.Add("010621", "Umlegung");
            Liste.Add("010622", "Umlegung nach § 76 BauGB");
            Liste.Add("010623", "Vereinfachte Umlegung");
            Liste.Add("010700", "Katastererneuerung");
            Liste.Add("010701", "Katastererneuerung - vereinfachte Neuvermessung");
            Liste.Add("010702", "Erneuerung der Lagekoordinaten");
            Liste.Add("010703", "Veränderung aufgrund der Qualitätsverbesserung");
            Liste.Add("010704", "Qualitätssicherung und Datenpflege");
            // 010900 and 010904 close the parcel group, so a new parcel code above 010904 goes
            // after this line and before the region end.
            Liste.Add("010900", "Grenzfeststellung");
            Liste.Add("010904", "Grenzabmarkung");
            #endregion Anlassarten: Flurstücke

            // 1.2 Namensnummer / Rechtsgemeinschaft
            #region Anlassarten: Namensnummer / Rechtsgemeinschaft
            Liste.Add("020102", "Katasterliche Buchung eines buchungsfreien Grundstücks");
            Liste.Add("020200", "Namensnummer von katasterlichen Buchungsstellen verändern");
            Liste.Add("020201", "Katasterliche Namensnummer und Rechtsgemeinschaft fortführen");
            Liste.Add("020301", "Veränderung der Personendaten");
            Liste.Add("020302", "Veränderung der Personengruppe");
            Liste.Add("020303", "Veränderung der Anschrift aufgrund katasterlicher Erhebung");
            Liste.Add("020304", "Veränderung der Verwaltung");
            Liste.Add("020305", "Veränderung der Vertretung");
            // This code has the prefix 03 but sits in the name-number region, and it is the only
            // 03 key in the list.
            Liste.Add("030100", "Umnummerierung (infolge Zuständigkeitsänderungen am Grundbuch)");
            #endregion Anlassarten: Namensnummer / Rechtsgemeinschaft

            // 1.3 Buchungen
            #region Anlassarten: Buchungen
            Liste.Add("040000", "Beschreibung der Buchungsstelle ändern");
            Liste.Add("040100", "Änderungen am Wohnungseigentum");
            Liste.Add("040200", "Änderungen am Wohnungserbbaurecht");
            Liste.Add("040300", "Änderungen am Wohnungsuntererbbaurecht");
            Liste.Add("040400", "Buchung § 3 Abs. 4 ff GBO ändern");
            Liste.Add("050100", "Eigentumsänderung");
            Liste.Add("050101", "Kompletter Eigentumswechsel im Grundbuchblatt");
            Liste.Add("050102", "Teilweiser Eigentumswechsel im Grundbuchblatt");
            Liste.Add("050400", "Namensänderung");
            Liste.Add("060100", "Abschreibung");
            Liste.Add("060200", "Teilung");
            Liste.Add("060400", "Vereinigung (§ 890 Abs. 1 BGB, § 5 GBO)");
            Liste.Add("060500", "Bestandteilszuschreibung (§ 890 Abs. 2 BGB, § 6 GBO)");
            Liste.Add("060600", "Vollziehung einer Verschmelzung");
            Liste.Add("060800", "Buchung nach § 3 Abs. 4 GBO aufheben");
            Liste.Add("060900", "Aufhebung eines Wohnungseigentums");
            Liste.Add("070100", "Erbbaurecht anlegen");
            Liste.Add("070200", "Erbbaurecht aufheben");
            Liste.Add("070500", "Untererbbaurecht anlegen");
            Liste.Add("070600", "Untererbbaurecht aufheben");
            Liste.Add("070900", "Wohnungserbbaurecht aufheben");
            Liste.Add("071000", "Wohnungsuntererbbaurecht aufheben");
            Liste.Add("080100", "Buchung nach § 3 Abs. 4 GBO");
            Liste.Add("080200", "Anlegen von Wohnungseigentum");
            Liste.Add("080300", "Anlegen von Wohnungserbbaurecht");
            Liste.Add("080400", "Anlegen von Wohnungsuntererbbaurecht");
            #endregion Anlassarten: Buchungen

            // 1.4 Gebäude
            #region Anlassarten: Gebäude
            Liste.Add("200100", "Eintragen eines Gebäudes");
            Liste.Add("200200", "Veränderung der Gebäudeeigenschaften");
            Liste.Add("200300", "Löschen eines Gebäudes");
            #endregion Anlassarten: Gebäude

            // 1.5 Verfahrensangaben
            #region Anlassarten: Verfahrensangaben
            Liste.Add("300100", "Veränderungen der Angaben zum Netzpunkt");
            Liste.Add("300200", "Veränderung von Bauwerken, Einrichtungen und sonstigen Angaben");
            Liste.Add("300300", "Veränderung der tatsächlichen Nutzung");
            Liste.Add("300400", "Veränderung von gesetzlichen Festlegungen, Gebietseinheiten, Katalogen");
            Liste.Add("300500", "Veränderung aufgrund der Homogenisierung");
            Liste.Add("300700", "Veränderung von Katalogeinträgen");
            Liste.Add("300900", "Veränderung der Geometrie durch Implizitbehandlung");
            #endregion Anlassarten: Verfahrensangaben
        }

		/// <summary>
		/// Erstellt eine AA_Anlassart - Instanz
		/// </summary>
		public AA_Anlassart()
			: this("    ")
		{
		}

		/// <summary>
		/// Erstellt eine AA_Anlassart - Instanz
		/// </summary>
		/// <param name="schlüssel">Schlüssel (Kurz-Bezeichnung)</param>
		private AA_Anlassart(string schlüssel)
			: base(schlüssel, "art", "ART")
		{
			// Gives this instance the shared static table; the static constructor has already
			// filled it by the time this runs.
			InterneListe = Liste;
		}

    }
	#endregion AA_Anlassart
}
