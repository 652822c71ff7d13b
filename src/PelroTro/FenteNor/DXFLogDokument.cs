/*
 * Gathers log entries in five lists and renders them into one HTML page in which every text is
 * HTML-encoded and null text becomes empty.
 */
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace PelroTro.FenteNor
	{
	/// <summary>
	/// The HTML log written beside each DXF: header lines, the drawings written, the layers and blocks they hold,
	/// and the error messages. Each assignment of a write-only property adds one entry.
	/// </summary>
	public sealed class DXFLogDokument
		{
		private readonly List<string> KopfZeilen = new List<string>();
		private readonly List<string> Zeichnungen = new List<string>();
		private readonly List<string> Layer = new List<string>();
		private readonly List<string> Blöcke = new List<string>();
		private readonly List<string> Fehler = new List<string>();

		public string DateiName { get; set; }
		public string KopfZeile { set { KopfZeilen.Add(value); } }
		public string Zeichnungsname { set { Zeichnungen.Add(value); } }
		/// <summary>
		/// Layers and blocks ignore repeated names; header lines, drawings and error messages keep
		/// every entry, including duplicates.
		/// </summary>
		public string Layername { set { if (!Layer.Contains(value)) Layer.Add(value); } }
		public string Blockname { set { if (!Blöcke.Contains(value)) Blöcke.Add(value); } }
		public string Fehlermeldung { set { Fehler.Add(value); } }

		public void LöscheZeichnungsname(string name)
			{
			// List.Remove drops only the first matching entry, and an unknown name changes
			// nothing.
			Zeichnungen.Remove(name);
			}

		/// <summary>
		/// Output order is title, header paragraphs, then the sections for drawings, errors, layers
		/// and blocks, each with its own heading.
		/// </summary>
		public override string ToString()
			{
			StringBuilder sb = new StringBuilder();
			sb.Append("<!DOCTYPE html>\r\n<html>\r\n<head><meta charset=\"utf-8\"><title>");
			sb.Append(WebUtility.HtmlEncode(DateiName ?? "")).Append("</title></head>\r\n<body>\r\n");
			foreach (string zeile in KopfZeilen)
				{
				sb.Append("<p>").Append(WebUtility.HtmlEncode(zeile ?? "")).Append("</p>\r\n");
				}
			Liste(sb, "Geschriebene Zeichnungen", Zeichnungen);
			Liste(sb, "Fehlermeldungen", Fehler);
			Liste(sb, "Layer", Layer);
			Liste(sb, "Blöcke", Blöcke);
			sb.Append("</body>\r\n</html>\r\n");
			return sb.ToString();
			}

		private static void Liste(StringBuilder sb, string überschrift, List<string> einträge)
			{
			// The heading shows the entry count, for example "Layer (3)"; an empty list still gets
			// its heading and an empty ul.
			sb.Append("<h2>").Append(WebUtility.HtmlEncode(überschrift)).Append(" (").Append(einträge.Count).Append(")</h2>\r\n<ul>\r\n");
			foreach (string eintrag in einträge)
				{
				sb.Append("<li>").Append(WebUtility.HtmlEncode(eintrag ?? "")).Append("</li>\r\n");
				}
			sb.Append("</ul>\r\n");
			}
		}
	}
