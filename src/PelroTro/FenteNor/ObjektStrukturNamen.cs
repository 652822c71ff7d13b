/*
 * Provides static lookup tables from ALKIS code prefixes to German display names. ObjektBereiche
 * maps the one-digit area code, and Objektartengruppe maps the two-digit group code. Both are
 * filled once in the static constructor before the class is first used. Each group code starts
 * with the digit of its area, so group "42" belongs to area "4".
 */
using System.Collections;

namespace PelroTro.FenteNor
{
	public static class ObjektStrukturNamen
	{
		/// <summary>
		/// Anorderungssatz, ->ObjektArtenGruppe, Objektarten, Objektattribute
		/// </summary>
	
		public static SortedList Objektartengruppe;
		/// <summary>
		/// Keys match the first character of an Objektart, the same prefix the member statistics
		/// count as the area.
		/// </summary>
		public static SortedList ObjektBereiche;
	
		/// <summary>
		/// Each key may be added only once, since SortedList.Add throws on a duplicate key.
		/// </summary>
		static ObjektStrukturNamen()
		{
			ObjektBereiche=new SortedList();
			Objektartengruppe=new SortedList();

			// Entries are grouped by area, with each area line followed by its groups.
			ObjektBereiche.Add("0", "AAA Basisschema");
			Objektartengruppe.Add("02", "AAA_Praesentationsobjekte");

			// Not every code is used: area 1 has no group 18, and the indexer returns null for a
			// key that was never added.
			ObjektBereiche.Add("1", "Flurstücke, Lage, Punkte");
			Objektartengruppe.Add("11", "Angaben zum Flurstück");
			Objektartengruppe.Add("12", "Angaben zur Lage");
			Objektartengruppe.Add("13", "Angaben zum Netzpunkt");
			Objektartengruppe.Add("14", "Angaben zum Punktort");
			Objektartengruppe.Add("15", "Fortführungsnachweis");
			Objektartengruppe.Add("16", "Angaben zur Reservierung");
			Objektartengruppe.Add("17", "Angaben zur Historie");
			Objektartengruppe.Add("19", "Angaben zu Festpunkten der Landesvermessung");

			ObjektBereiche.Add("2", "Eigentümer");
			Objektartengruppe.Add("21", "Personen- und Bestandsdaten");

			ObjektBereiche.Add("3", "Gebäude");
			Objektartengruppe.Add("31", "Angaben zum Gebäude");
		
			ObjektBereiche.Add("4", "Tatsächliche Nutzung");
			Objektartengruppe.Add("41", "Siedlung");
			Objektartengruppe.Add("42", "Verkehr");
			Objektartengruppe.Add("43", "Vegetation");
			Objektartengruppe.Add("44", "Gewässer");
			Objektartengruppe.Add("49", "Sonderflächen");

			ObjektBereiche.Add("5", "Bauwerke, Einrichtungen und sonstige Angaben");
			Objektartengruppe.Add("51", "Bauwerke und Einrichtungen in Siedlungsflächen");
			Objektartengruppe.Add("52", "Besondere Anlagen auf Siedlungsflächen");
			Objektartengruppe.Add("53", "Bauwerke, Anlagen und Einrichtungen für den Verkehr");
			Objektartengruppe.Add("54", "Besondere Vegetationsmerkmale");
			Objektartengruppe.Add("55", "Besondere Eigenschaften von Gewässern");
			Objektartengruppe.Add("56", "Besondere Angaben zum Verkehr");
			Objektartengruppe.Add("57", "Besondere Angaben zum Gewässer");
			Objektartengruppe.Add("59", "Kommunale Objekte (KOM-OK)");

			ObjektBereiche.Add("6", "Relief");
			Objektartengruppe.Add("61", "Reliefformen");
			Objektartengruppe.Add("62", "Primäres DGM");
			Objektartengruppe.Add("63", "Sekundäres DGM");

			ObjektBereiche.Add("7", "Gesetzliche Festlegungen, Gebietseinheiten, Kataloge");
			Objektartengruppe.Add("71", "Öffentlich-rechtliche und sonstige Festlegungen");
			Objektartengruppe.Add("72", "Bodenschätzung, Bewertung");
			Objektartengruppe.Add("73", "Kataloge");
			Objektartengruppe.Add("74", "Geographische Gebietseinheiten");
			Objektartengruppe.Add("75", "Administrative Gebietseinheiten");

			ObjektBereiche.Add("8", "Nutzerprofile");
			Objektartengruppe.Add("81", "Nutzerprofile"); 

			ObjektBereiche.Add("9", "Migration");
			Objektartengruppe.Add("91", "Migrationsobjekte");
		}
	}
}
