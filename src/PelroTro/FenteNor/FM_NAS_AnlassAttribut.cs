using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region FM_NAS_AnlassAttribut
	/// <summary>
	/// Attribut in Bezug auf NAS - Anlass, das zusätzlich das metadataProperty enthält.
	/// </summary>
	public sealed class FM_NAS_AnlassAttribut : FM_NAS_StringAttribut
	{
		private string _title;
		private string _href;

		/// <summary>
		/// Erstellt eine FM_NAS_AnlassAttribut - Instanz
		/// </summary>
		/// <param name="xmlR">XmlReader - Instanz</param>
		/// <param name="kurzbezeichnung">Kurz-Bezeichnung</param>
		public FM_NAS_AnlassAttribut(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
		}

		/// <summary>
		/// Keeps the title and link attributes of the element so they can be written back when it
		/// has no text.
		/// </summary>
		public override void ReadAttributes(XmlReader xmlR)
		{
			this._title = GetIdFromAttributeId("xlink:title", xmlR);
			this._href = GetIdFromAttributeId("xlink:href", xmlR);
		}

		/// <summary>
		/// Erstellt eine FM_NAS_AnlassAttribut - Instanz
		/// </summary>
		/// <param name="wert">Text-Wert</param>
		/// <param name="xmlBezeichnung">Xml-Bezeichnung</param>
		/// <param name="kurzbezeichnung">Kurz-Bezeichnung</param>
		public FM_NAS_AnlassAttribut(string wert, string xmlBezeichnung, string kurzbezeichnung) : base()
		{
			this._Constructor(wert, xmlBezeichnung, kurzbezeichnung);
		}

		/// <summary>
		/// Erstellt eine FM_NAS_AnlassAttribut - Instanz
		/// </summary>
		/// <param name="text">Text-Wert</param>
		/// <param name="xmlBezeichnung">Xml-Bezeichnung</param>
		/// <param name="kurzbezeichnung">Kurz-Bezeichnung</param>
		/// <param name="uom">Einheit (wird nicht verwendet)</param>
		public FM_NAS_AnlassAttribut(string text, string xmlBezeichnung, string kurzbezeichnung, string uom) : base(text, xmlBezeichnung, kurzbezeichnung)
		{
		}

		public string title
		{
			get { return this._title; }
			set { this._title = value; }
		}

		/// <summary>
		/// Schreibt den String für die Ausgabe
		/// </summary>
		/// <param name="xml_out">String-Builder</param>
		/// <param name="tabs">Tabulatoren</param>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// With text the element is written in full. Without text it becomes an empty element
			// carrying only the xlink attributes that are set.
			xml_out.Append(tabs + _openBraket + this.xmlBezeichnung);
			if (this._Text != null)
			{
				xml_out.AppendLine(_closeBraket + this._Text + _openBraketEnd + this.xmlBezeichnung + _closeBraket);
			}
			else
			{
				if (this._title != null)
				{
					xml_out.Append(" xlink:title=\"" + this._title + "\"");
				}
				if (this._href != null)
				{
					// Puts "https:" in front of the stored link.
					xml_out.Append(" xlink:href=\"https:" + this._href + "\" ");
				}
				// Closes the element as self-closing. With neither attribute set, an empty tag
				// results.
				xml_out.AppendLine("/" + _closeBraket);
			}
		}
	}
	#endregion
}
