/*
 * Defines the AP_GPO subclass with Objektart "02330" and an empty short name, built from XML like
 * its siblings. Write_XML wraps the base output in an AP_FPO element that carries the object's id
 * as gml:id.
 */
using System.Xml;
using System.Text;

using PelroTro.FenteNor;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region Klasse AP_FPO
	public sealed class AP_FPO : AP_GPO
	{
		#region Konstruktoren
		public AP_FPO()
			: this(true)
		{ }

		public AP_FPO(bool leer)
			: base(leer)
		{ }

		public AP_FPO(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AP_FPO", xmlR);
		}
		#endregion

		#region Methoden

		#region Objektart
		public override string Objektart
		{
			get { return "02330"; }
		}
		#endregion
		#region Objekt_Kurzbezeichnung
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		#endregion

		#endregion

		#region xml-Ausgabe
		#region Write_XML
		#region StringBuilder-------------------------
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + @"<AP_FPO gml:id=" + "\"" + id + "\"" + ">");
			// Base content is indented one tab deeper: with tabs "\t", the opening tag starts at
			// "\t" and the base lines at "\t\t".
			base.Write_XML(xml_out, tabs + "\t");
			xml_out.AppendLine(tabs + "</AP_FPO>");
		}

		#endregion
		#endregion

		#endregion
	}
	#endregion
}
