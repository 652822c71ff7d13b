/*
 * Writes the parcels and owners of an inventory extract to a file in one of several layouts, or
 * writes its house-number addresses. The shared base builds a description for each parcel, sorts
 * them, and calls the Kopf hook once, Flurstück once per parcel in sorted order, and Fuß once, all
 * into one StringBuilder, which is then written as UTF-8. Subclasses only choose the layout, and
 * the structured one relies on that call order to gather its extra sections. EigentümerHausnummern
 * does not use the base; it visits the extract's objects after transforming the coordinates. In
 * every class, OK becomes true only after the file is written, and ErrorMessage is set only when
 * there is nothing to write.
 */
using PelroTro.GARTEVO_HelperClasses;
using PelroTro.SolneTor;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace PelroTro.FenteNor
	{
	/// <summary>
	/// An owner and parcel list writer: SchreibeEigentümerAlsTxt writes the whole file; OK tells whether it was
	/// written and ErrorMessage why not.
	/// </summary>
	public interface IEigentümerverzeichnisAlsText
		{
		void SchreibeEigentümerAlsTxt();
		bool OK { get; }
		string ErrorMessage { get; }
		}

	/// <summary>
	/// Formats what FlurstücksBeschreibung prepares for each parcel of the inventory, sorted by the parcel
	/// identifier: the parcel, its locations, the land register sheets and their owners.
	/// </summary>
	public abstract class EigentümerverzeichnisBasis : IEigentümerverzeichnisAlsText
		{
		protected string DateiName;
		protected IAX_Bestandsdatenauszug Bestand;

		protected EigentümerverzeichnisBasis(string dateiname, IAX_Bestandsdatenauszug bestand)
			{
			DateiName = dateiname;
			Bestand = bestand;
			}

		public bool OK { get; protected set; }
		public string ErrorMessage { get; protected set; }

		public void SchreibeEigentümerAlsTxt()
			{
			// The key is the parcel identifier followed by the object id. Two objects with the
			// same identifier therefore both stay in the list, next to each other, instead of one
			// overwriting the other.
			SortedList<string, FlurstücksBeschreibung> flurstücke = new SortedList<string, FlurstücksBeschreibung>();
			foreach (IAA_Objekt objekt in Bestand.Flurstuecke)
				{
				FlurstücksBeschreibung fb = new FlurstücksBeschreibung((AX_Flurstueck)objekt);
				flurstücke[fb.Flurstückskennzeichen + objekt.id] = fb;
				}
			// With no parcels, no file is created or overwritten, and OK stays false.
			if (flurstücke.Count == 0)
				{
				ErrorMessage = "Der Bestand enthält keine Flurstücke.";
				return;
				}
			StringBuilder sb = new StringBuilder();
			// The order Kopf, then every parcel, then Fuß, is what lets the structured layout add
			// its collected sections at the end.
			Kopf(sb);
			foreach (FlurstücksBeschreibung fb in flurstücke.Values)
				{
				Flurstück(sb, fb);
				}
			Fuß(sb);
			// This replaces any existing file. If writing throws, the exception propagates and OK
			// stays false.
			File.WriteAllText(DateiName, sb.ToString(), Encoding.UTF8);
			OK = true;
			}

		protected virtual void Kopf(StringBuilder sb)
			{
			}

		protected virtual void Fuß(StringBuilder sb)
			{
			}

		protected abstract void Flurstück(StringBuilder sb, FlurstücksBeschreibung fb);

		protected static string Lagen(FlurstücksBeschreibung fb)
			{
			List<string> lagen = new List<string>();
			if (fb.Lage != null)
				{
				foreach (Lage lage in fb.Lage)
					{
					lagen.Add(lage.Lagebezeichnung);
					}
				}
			// A parcel with no locations gives an empty string, and several locations are joined
			// with ", ".
			return string.Join(", ", lagen);
			}

		protected static string Bezeichnung(FlurstücksBeschreibung fb)
			{
			return "Gemarkung " + fb.GemarkungName + " (" + fb.GemarkungNummer + "), Flur " + fb.FlurNummer + ", Flurstück "
				+ Nummer(fb);
			}

		/// <summary>The parcel number with "/" and its Folge, where it has one (the "__" of the Kennzeichen is none).</summary>
		protected static string Nummer(FlurstücksBeschreibung fb)
			{
			// The Folge is only tested after trimming underscores but is appended as it stands.
			// For example, number 123 with Folge "__" gives "123", and with Folge "4" it gives
			// "123/4".
			return fb.Flurstücksnummer + (string.IsNullOrEmpty(fb.Flurstücksfolge?.Trim('_')) ? "" : "/" + fb.Flurstücksfolge);
			}
		}

	/// <summary>Plain text: a block per parcel, the sheets and owners indented below it.</summary>
	public sealed class EigentümerverzeichnisAlsText : EigentümerverzeichnisBasis
		{
		public EigentümerverzeichnisAlsText(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
			{
			}

		protected override void Flurstück(StringBuilder sb, FlurstücksBeschreibung fb)
			{
			sb.Append(fb.FlurstückskennzeichenLesBar).Append("  ").Append(Bezeichnung(fb)).Append("\r\n");
			sb.Append("  Fläche: ").Append(fb.Fläche.ToString()).Append(" m²   Gemeinde: ").Append(fb.GemeindeName).Append("\r\n");
			sb.Append("  Lage: ").Append(Lagen(fb)).Append("\r\n");
			foreach (var blatt in fb.ListeDerBuchungsBlätter)
				{
				sb.Append("  Blatt ").Append(blatt.BuchungsBlattNummer).Append(" (").Append(blatt.GrundbuchbezirkName).Append(") ")
					.Append(blatt.Buchungart).Append("\r\n");
				foreach (Eigentümer e in blatt.ListeDerEigentümer)
					{
					// The name, share and kind of community are appended directly after each
					// other, with no separator between them.
					sb.Append("    ").Append(e.NamensNummer).Append(" ").Append(e.Name).Append(e.Anteil).Append(e.ArtDerRechtsgemeinschaft).Append("\r\n");
					// A null address list is treated as having no addresses.
					foreach (string adresse in e.Adresse ?? new List<string>())
						{
						sb.Append("      ").Append(adresse).Append("\r\n");
						}
					}
				}
			// A blank line separates one parcel's block from the next.
			sb.Append("\r\n");
			}
		}

	/// <summary>HTML: a table with a row per owner; each parcel has an anchor of its identifier (for the DXF link).</summary>
	public class EigentümerverzeichnisAlsHtml : EigentümerverzeichnisBasis
		{
		public EigentümerverzeichnisAlsHtml(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
			{
			}

		protected override void Kopf(StringBuilder sb)
			{
			sb.Append("<!DOCTYPE html>\r\n<html>\r\n<head><meta charset=\"utf-8\"><title>Flurstücksliste</title></head>\r\n<body>\r\n<table border=\"1\">\r\n");
			// The extra header cell appears only when a subclass names an extra column, so the
			// header and the rows have the same number of cells.
			sb.Append("<tr><th>Flurstück</th><th>Bezeichnung</th><th>Fläche m²</th><th>Lage</th><th>Blatt</th><th>Eigentümer</th>")
				.Append(ZusatzSpalte == null ? "" : "<th>" + ZusatzSpalte + "</th>").Append("</tr>\r\n");
			}

		protected override void Fuß(StringBuilder sb)
			{
			sb.Append("</table>\r\n</body>\r\n</html>\r\n");
			}

		/// <summary>
		/// Null means the table has no extra column. Zusatz is consulted only when this is not
		/// null.
		/// </summary>
		protected virtual string ZusatzSpalte { get { return null; } }

		protected virtual string Zusatz(FlurstücksBeschreibung fb)
			{
			return null;
			}

		protected override void Flurstück(StringBuilder sb, FlurstücksBeschreibung fb)
			{
			List<string> eigentümer = new List<string>();
			List<string> blätter = new List<string>();
			foreach (var blatt in fb.ListeDerBuchungsBlätter)
				{
				blätter.Add(Html(blatt.BuchungsBlattNummer + " (" + blatt.GrundbuchbezirkName + ")"));
				foreach (Eigentümer e in blatt.ListeDerEigentümer)
					{
					eigentümer.Add(Html(e.NamensNummer + " " + e.Name + e.Anteil + " " + string.Join(", ", e.Adresse ?? new List<string>())));
					}
				}
			// The anchor uses the raw identifier, encoded, as its id, while the visible text is
			// the readable form. The sheet and owner lists were encoded item by item above, so
			// their "<br>" joins stay markup.
			sb.Append("<tr><td><a id=\"").Append(Html(fb.Flurstückskennzeichen)).Append("\">").Append(Html(fb.FlurstückskennzeichenLesBar))
				.Append("</a></td><td>").Append(Html(Bezeichnung(fb))).Append("</td><td>").Append(fb.Fläche.ToString())
				.Append("</td><td>").Append(Html(Lagen(fb))).Append("</td><td>").Append(string.Join("<br>", blätter))
				.Append("</td><td>").Append(string.Join("<br>", eigentümer)).Append("</td>")
				.Append(ZusatzSpalte == null ? "" : "<td>" + Html(Zusatz(fb)) + "</td>").Append("</tr>\r\n");
			}

		protected static string Html(string text)
			{
			// Null becomes an empty string, so missing fields give empty cells.
			return WebUtility.HtmlEncode(text ?? "");
			}
		}

	/// <summary>The HTML list for the MiniGIS: the same table with the parcel's coordinates.</summary>
	public sealed class EigentümerverzeichnisAlsHtml_MiniGIS : EigentümerverzeichnisAlsHtml
		{
		public EigentümerverzeichnisAlsHtml_MiniGIS(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
			{
			}

		protected override string ZusatzSpalte { get { return "Koordinaten"; } }

		protected override string Zusatz(FlurstücksBeschreibung fb)
			{
			return fb.Koordinaten;
			}
		}

	/// <summary>CSV with ";": one line per owner, the parcel's fields repeated on each (several lines a parcel).</summary>
	public sealed class EigentümerverzeichnisAlsCSVMehrzeilig : EigentümerverzeichnisBasis
		{
		public EigentümerverzeichnisAlsCSVMehrzeilig(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
			{
			}

		protected override void Kopf(StringBuilder sb)
			{
			sb.Append("Flurstückskennzeichen;Gemarkung;Flur;Flurstück;Fläche;Lage;Blatt;Namensnummer;Name;Anteil;Anschrift\r\n");
			}

		protected override void Flurstück(StringBuilder sb, FlurstücksBeschreibung fb)
			{
			// The parcel fields are joined once and reused as the first six columns of every owner
			// line.
			string flurstück = string.Join(";", fb.FlurstückskennzeichenLesBar, fb.GemarkungName, fb.FlurNummer,
				Nummer(fb), fb.Fläche.ToString(), Lagen(fb));
			bool zeile = false;
			foreach (var blatt in fb.ListeDerBuchungsBlätter)
				{
				foreach (Eigentümer e in blatt.ListeDerEigentümer)
					{
					sb.Append(flurstück).Append(';').Append(string.Join(";", blatt.BuchungsBlattNummer, e.NamensNummer, e.Name, e.Anteil,
						string.Join(", ", e.Adresse ?? new List<string>()))).Append("\r\n");
					zeile = true;
					}
				}
			// A parcel without owners still gets one line. The six parcel fields plus five empty
			// ones match the eleven header columns, just as an owner line does with 6 + 5 fields.
			if (!zeile)
				{
				sb.Append(flurstück).Append(";;;;;\r\n");
				}
			}
		}

	/// <summary>Structured tables: sections Flurstuecke, Buchungsblaetter and Eigentuemer, tab-separated, linked by ids.</summary>
	public sealed class EigentümerverzeichnisStrukturiert : EigentümerverzeichnisBasis
		{
		/// <summary>
		/// These collect the sheet and owner sections during the Flurstück calls, and Fuß appends
		/// them after the parcel section. Both are filled per instance and never cleared.
		/// </summary>
		private readonly StringBuilder Blätter = new StringBuilder();
		private readonly StringBuilder Personen = new StringBuilder();

		public EigentümerverzeichnisStrukturiert(string dateiname, IAX_Bestandsdatenauszug bestand) : base(dateiname, bestand)
			{
			}

		protected override void Kopf(StringBuilder sb)
			{
			sb.Append("[Flurstuecke]\r\nid\tKennzeichen\tGemarkung\tFlur\tFläche\tLage\r\n");
			Blätter.Append("[Buchungsblaetter]\r\nFlurstueck\tBlatt\tBezirk\tBuchungsart\r\n");
			Personen.Append("[Eigentuemer]\r\nFlurstueck\tBlatt\tNamensnummer\tName\tAnteil\tAnschrift\r\n");
			}

		protected override void Flurstück(StringBuilder sb, FlurstücksBeschreibung fb)
			{
			// The parcel's id is the key that links its rows in the sheet and owner sections
			// below.
			sb.Append(string.Join("\t", fb.id, fb.Flurstückskennzeichen, fb.GemarkungNummer, fb.FlurNummer, fb.Fläche.ToString(), Lagen(fb))).Append("\r\n");
			foreach (var blatt in fb.ListeDerBuchungsBlätter)
				{
				Blätter.Append(string.Join("\t", fb.id, blatt.BuchungsBlattNummer, blatt.GrundbuchbezirkNummer, blatt.Buchungart)).Append("\r\n");
				foreach (Eigentümer e in blatt.ListeDerEigentümer)
					{
					Personen.Append(string.Join("\t", fb.id, blatt.BuchungsBlattNummer, e.NamensNummer, e.Name, e.Anteil,
						string.Join(", ", e.Adresse ?? new List<string>()))).Append("\r\n");
					}
				}
			}

		protected override void Fuß(StringBuilder sb)
			{
			// The sections are separated by blank lines, in the order parcels, sheets, owners.
			sb.Append("\r\n").Append(Blätter).Append("\r\n").Append(Personen);
			}
		}

	/// <summary>
	/// The house numbers: one line per AX_LagebezeichnungMitHausnummer with street, number, district, position and
	/// parcel, separated by ";".
	/// </summary>
	public sealed class EigentümerHausnummern : IEigentümerverzeichnisAlsText, IGeometryFeatureMemberVistorInterface
		{
		private string DateiName;
		private IAX_Bestandsdatenauszug Bestand;
		private IDXFAusgabeOptionen Config;
		private SortedList<string, LagebezeichnungMitHausnummer> Adressen = new SortedList<string, LagebezeichnungMitHausnummer>();

		public EigentümerHausnummern(string dateiname, IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config)
			{
			DateiName = dateiname;
			Bestand = bestand;
			Config = config;
			}

		public bool OK { get; private set; }
		public string ErrorMessage { get; private set; }

		/// <summary>
		/// The coordinates are transformed first, and then the visit collects the addresses into
		/// the sorted list, from which the file is built.
		/// </summary>
		public void SchreibeEigentümerAlsTxt()
			{
			// The positions in the coordinate options' system, as the point lists give them.
			DXF_Ausgabe.Transformiere(Config, Bestand, new TransformationsparameterRechner(Config, Bestand));
			// The cast selects this class's visitor, so Visit is called for the extract's objects.
			Bestand.Accept((IGeometryFeatureMemberVistorInterface)this);
			if (Adressen.Count == 0)
				{
				ErrorMessage = "Der Bestand enthält keine Lagebezeichnungen mit Hausnummer.";
				return;
				}
			StringBuilder sb = new StringBuilder("Lagebezeichnung;Hausnummer;Ortsteil;Rechts;Hoch;Flurstück\r\n");
			foreach (LagebezeichnungMitHausnummer a in Adressen.Values)
				{
				sb.Append(string.Join(";", a.Lagebezeichnung, a.Hausnummer, a.Ortsteil, a.Rechts, a.Hoch, a.gehoertZuFlurstück)).Append("\r\n");
				}
			File.WriteAllText(DateiName, sb.ToString(), Encoding.UTF8);
			OK = true;
			}

		void IGeometryFeatureMemberVistorInterface.Visit(IAA_Objekt objekt)
			{
			AX_LagebezeichnungMitHausnummer lmh = objekt as AX_LagebezeichnungMitHausnummer;
			if (lmh != null)
				{
				LagebezeichnungMitHausnummer a = new LagebezeichnungMitHausnummer(lmh);
				// The house number is padded on the left to eight characters, so for the same
				// street 9 gets more leading spaces than 10. The object id keeps equal addresses
				// as separate entries.
				Adressen[a.Lagebezeichnung + "\t" + (a.Hausnummer ?? "").PadLeft(8) + "\t" + objekt.id] = a;
				}
			}

		void IGeometryFeatureMemberVistorInterface.Visit(IAX_FM_BasisGeometrieobjekt objekt)
			{
			}
		}
	}
