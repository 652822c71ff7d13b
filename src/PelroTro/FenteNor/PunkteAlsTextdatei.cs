using System;
using System.Globalization;
using System.Text;

namespace PelroTro.FenteNor
	{
	/// <summary>
	/// A point list writer: one line per survey point of the inventory, sorted by point number, in the
	/// standard coordinate system; with ZweitSystem the coordinates in that system follow where the point has them.
	/// </summary>
	public interface IPunkteAlsTextdatei
		{
		string ZweitSystem { get; set; }
		bool OK { get; }
		StringBuilder StarteAusgabe();
		}

	public abstract class PunkteAlsTextdateiBasis : IPunkteAlsTextdatei
		{
		protected IAX_Bestandsdatenauszug Bestand;

		protected PunkteAlsTextdateiBasis(IAX_Bestandsdatenauszug bestand)
			{
			Bestand = bestand;
			}

		public string ZweitSystem { get; set; }
		public bool OK { get; private set; }

		public StringBuilder StarteAusgabe()
			{
			StringBuilder sb = new StringBuilder();
			Kopf(sb);
			foreach (IAX_Punkte punkt in Bestand.VermessungspunktePKN.Values)
				{
				if (!punkt.SetzeErstenPunktort(Bestand.StandardKoordinatenSystem))
					{
					continue;
					}
				IAX_Punktort ort = punkt.AktuellerPunktort;
				string zeile = Zeile(punkt, ort);
				if (ZweitSystem != null && MitZweitSystem && punkt.SetzeErstenPunktort(ZweitSystem))
					{
					zeile = zeile + Trenner + Zahl(punkt.AktuellerPunktort.Rechts, 3) + Trenner + Zahl(punkt.AktuellerPunktort.Hoch, 3);
					punkt.SetzeErstenPunktort(Bestand.StandardKoordinatenSystem);
					}
				sb.Append(zeile).Append("\r\n");
				}
			OK = true;
			return sb;
			}

		protected virtual void Kopf(StringBuilder sb)
			{
			}

		protected virtual string Trenner { get { return " "; } }

		/// <summary>Whether the format has room for the coordinates of the second system.</summary>
		protected virtual bool MitZweitSystem { get { return true; } }

		protected abstract string Zeile(IAX_Punkte punkt, IAX_Punktort ort);

		protected static string Zahl(double wert, int nachkomma)
			{
			return wert.ToString("F" + nachkomma.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			}

		/// <summary>Easting with the zone of the system in front ("ETRS89_UTM32" and 388189.925 give "32388189.925").</summary>
		protected static string RechtsMitZone(double rechts, string crs)
			{
			string zone = "";
			int i = crs == null ? -1 : crs.LastIndexOf("UTM", StringComparison.OrdinalIgnoreCase);
			if (i >= 0 && rechts < 1000000.0)
				{
				zone = crs.Substring(i + 3);
				}
			return zone + Zahl(rechts, 3);
			}

		protected static string Feld(string wert, int breite)
			{
			wert = wert ?? "";
			return wert.Length > breite ? wert.Substring(0, breite) : wert.PadRight(breite);
			}
		}

	/// <summary>
	/// The NRW point list that the CSV-to-NAS program reads: fixed columns with ";" at the positions its stream
	/// provider checks (PKN, Rechts with zone and decimal comma, Hoch, Objektart, Vermarkung, GST, Status, herkunft,
	/// LST, INS, ZST, ZSTLand, LZK). With Trennzeichenliste the same fields are written unpadded (NRW csv).
	/// </summary>
	public sealed class PunkteAlsTextdatei : PunkteAlsTextdateiBasis
		{
		private readonly bool Trennzeichenliste;

		public PunkteAlsTextdatei(IAX_Bestandsdatenauszug bestand, bool trennzeichenliste) : base(bestand)
			{
			Trennzeichenliste = trennzeichenliste;
			}

		protected override string Trenner { get { return ";"; } }

		/// <summary>
		/// In the fixed columns BZA and the assigned point follow LZK (columns 85-104, see ALKIS_Punkt): there the
		/// coordinates of the second system would be read as those, so only the csv takes them.
		/// </summary>
		protected override bool MitZweitSystem { get { return Trennzeichenliste; } }

		protected override string Zeile(IAX_Punkte punkt, IAX_Punktort ort)
			{
			string[] felder = {
				punkt.PKN, RechtsMitZone(ort.Rechts, ort.crs).Replace('.', ','), Zahl(ort.Hoch, 3).Replace('.', ','),
				punkt.Objektart, punkt.Abmarkung, ort.GST, ort.KST, ort.herkunft, "", "", "", "", ort.LZK };
			int[] breiten = { 15, 12, 11, 5, 4, 4, 4, 4, 2, 3, 4, 2, 1 };
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < felder.Length; i++)
				{
				if (i > 0)
					{
					sb.Append(';');
					}
				sb.Append(Trennzeichenliste ? (felder[i] ?? "").Trim() : Feld(felder[i], breiten[i]));
				}
			return sb.ToString();
			}
		}

	/// <summary>Leica GSI-16: words 11 (point number), 81 and 82 (easting, northing in mm); one system only.</summary>
	public sealed class PunkteAlsGsi : PunkteAlsTextdateiBasis
		{
		private int Zeilennummer;

		protected override bool MitZweitSystem { get { return false; } }

		public PunkteAlsGsi(IAX_Bestandsdatenauszug bestand) : base(bestand)
			{
			}

		protected override string Zeile(IAX_Punkte punkt, IAX_Punktort ort)
			{
			Zeilennummer++;
			return "*11" + Zeilennummer.ToString("0000", CultureInfo.InvariantCulture) + "+" + (punkt.PKN ?? "").Trim().PadLeft(16, '0') + " "
				+ Wort("81..00", ort.Rechts) + Wort("82..00", ort.Hoch);
			}

		private static string Wort(string kennung, double meter)
			{
			long mm = (long)Math.Round(meter * 1000.0);
			return kennung + (mm < 0 ? "-" : "+") + Math.Abs(mm).ToString("0000000000000000", CultureInfo.InvariantCulture) + " ";
			}
		}

	/// <summary>Point number, easting, northing, separated by blanks.</summary>
	public sealed class PunkteAlsEinfacheListe : PunkteAlsTextdateiBasis
		{
		public PunkteAlsEinfacheListe(IAX_Bestandsdatenauszug bestand) : base(bestand)
			{
			}

		protected override string Zeile(IAX_Punkte punkt, IAX_Punktort ort)
			{
			return (punkt.PKN ?? "").Trim() + " " + Zahl(ort.Rechts, 3) + " " + Zahl(ort.Hoch, 3);
			}
		}

	/// <summary>Hessian point list: fixed columns of point number, easting, northing, GST, Vermarkung.</summary>
	public sealed class PunkteAlsTextdateiLiPuLI : PunkteAlsTextdateiBasis
		{
		public PunkteAlsTextdateiLiPuLI(IAX_Bestandsdatenauszug bestand) : base(bestand)
			{
			}

		protected override string Zeile(IAX_Punkte punkt, IAX_Punktort ort)
			{
			return Feld(punkt.PKN, 15) + Zahl(ort.Rechts, 3).PadLeft(14) + Zahl(ort.Hoch, 3).PadLeft(14) + " " + Feld(ort.GST, 4) + " " + Feld(punkt.Abmarkung, 4);
			}
		}

	/// <summary>The ALKIS/Brandenburg CSV: a header line, then the fields separated by ";".</summary>
	public sealed class PunkteAlsTextDateiBrandenburg : PunkteAlsTextdateiBasis
		{
		public PunkteAlsTextDateiBrandenburg(IAX_Bestandsdatenauszug bestand) : base(bestand)
			{
			}

		protected override string Trenner { get { return ";"; } }

		protected override void Kopf(StringBuilder sb)
			{
			sb.Append("PKN;Rechtswert;Hochwert;Objektart;Abmarkung;GST;KST;LZK;herkunft\r\n");
			}

		protected override string Zeile(IAX_Punkte punkt, IAX_Punktort ort)
			{
			return string.Join(";", (punkt.PKN ?? "").Trim(), Zahl(ort.Rechts, 3), Zahl(ort.Hoch, 3), punkt.Objektart,
				(punkt.Abmarkung ?? "").Trim(), ort.GST.Trim(), ort.KST.Trim(), ort.LZK.Trim(), ort.herkunft.Trim());
			}
		}

	/// <summary>GEOmobile point file: point number, easting, northing separated by tabs.</summary>
	public sealed class PunkteAlsTextDateiGEOmobile : PunkteAlsTextdateiBasis
		{
		public PunkteAlsTextDateiGEOmobile(IAX_Bestandsdatenauszug bestand) : base(bestand)
			{
			}

		protected override string Trenner { get { return "\t"; } }

		protected override string Zeile(IAX_Punkte punkt, IAX_Punktort ort)
			{
			return (punkt.PKN ?? "").Trim() + "\t" + Zahl(ort.Rechts, 3) + "\t" + Zahl(ort.Hoch, 3);
			}
		}
	}
