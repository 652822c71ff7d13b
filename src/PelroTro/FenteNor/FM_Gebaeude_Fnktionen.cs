/*
 * Reads and writes the data-quality block of a point location as XML. AX_DQPunktort handles its
 * child elements one at a time in AnalyseXML. It keeps the accuracy level, trustworthiness and
 * position reliability as code-list or boolean attributes, and the origin as a nested
 * AX_LI_Lineage_Punktort, which holds lists of sources and process steps. Each code-list type
 * shares one static key list, filled once in its static constructor, and starts with a four-space
 * key. Setters create the lineage and its first process step on demand, and the getters read only
 * the first process step or source. Write_XML nests the output with tab strings, and SollAusgabe
 * and SollAusgabeLZV decide which optional parts are written.
 */
using PelroTro.VelbeTra;
using System.Collections.Generic;
using System.Text;
public static partial class Functions
{
}

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Every attribute object that is parsed or created is also added to _AlleAttribute, so code
	/// working through that list sees the same instances that the fields and properties read.
	/// </summary>
	public sealed class AX_DQPunktort : FM_NAS_NRW_Base
	{

		/// <summary>
		/// Stays null until a herkunft element is parsed or SetBeschreibungUndHerkunft or
		/// SetResponsibleParty runs; every lineage getter below returns null in that state instead
		/// of failing.
		/// </summary>
		AX_LI_Lineage_Punktort _herkunft;
		public DQ_RelativeInternalPositionalAccuracy genauigkeitswert { get; set; }
		AX_Genauigkeitsstufe_Punktort genauigkeitsstufe { get; set; }
		public AX_Vertrauenswuerdigkeit_Punktort vertrauenswuerdigkeit { get; set; }
		/// <summary>
		/// Null means the element is absent; LZK reports that as a single space, not as "0".
		/// </summary>
		FM_NAS_BooleanAttribut lagezuverlaessigkeit { get; set; }


		public AX_DQPunktort()
		{ Initialize(); }
		/// <summary>
		/// Initialize runs before ReadXmlNodes, so the accuracy-level and trustworthiness objects
		/// already exist when AnalyseXML writes their keys.
		/// </summary>
		public AX_DQPunktort(XmlReader xmlR, string kurzbezeichnung)
			  : base(xmlR, kurzbezeichnung)
		{ Initialize(); ReadXmlNodes("AX_DQPunktort", xmlR); }
		/// <summary>
		/// Called once per child element; any name not handled here goes to the base class.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "herkunft":
					// A repeated herkunft element replaces the field, but the earlier instance
					// remains in _AlleAttribute as well.
					_herkunft = new AX_LI_Lineage_Punktort(xmlR, "DPL");
					_AlleAttribute.Add(_herkunft);
					break;
				case "genauigkeitswert":
					genauigkeitswert = new DQ_RelativeInternalPositionalAccuracy(xmlR, "GWT");
					_AlleAttribute.Add(genauigkeitswert);
					break;
				case "genauigkeitsstufe":
					// No new object is built here: the element text becomes the key of the
					// instance Initialize created, which is already in _AlleAttribute.
					genauigkeitsstufe.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "vertrauenswuerdigkeit":
					vertrauenswuerdigkeit.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "lagezuverlaessigkeit":
					lagezuverlaessigkeit = new FM_NAS_BooleanAttribut(xmlR, "LZK");
					_AlleAttribute.Add(lagezuverlaessigkeit);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		/// <summary>
		/// Replaces _AlleAttribute with a fresh list, so it must run before any parsing adds
		/// entries; the two code-list attributes therefore always exist, and GST and VWL never see
		/// null.
		/// </summary>
		private void Initialize()
		{
			_AlleAttribute = new AttributListe();
			genauigkeitsstufe = new AX_Genauigkeitsstufe_Punktort(); _AlleAttribute.Add(genauigkeitsstufe);
			vertrauenswuerdigkeit = new AX_Vertrauenswuerdigkeit_Punktort(); _AlleAttribute.Add(vertrauenswuerdigkeit);
		}

		/// <summary>
		/// Creates the lineage on demand and hands both values to it, which stores them on its
		/// first process step.
		/// </summary>
		public void SetBeschreibungUndHerkunft(string punktort_description, string datenerhebung)
		{
			CreateHerkunft();
			_herkunft.SetBeschreibungUndHerkunft(punktort_description, datenerhebung);
		}
		/// <summary>
		/// Idempotent: a second call keeps the existing lineage, so the setters can be called in
		/// any order and any number of times without duplicate entries in _AlleAttribute.
		/// </summary>
		private void CreateHerkunft()
		{
			if (_herkunft == null)
			{
				_herkunft = new AX_LI_Lineage_Punktort("herkunft", "DPL");
				_AlleAttribute.Add(_herkunft);
			}
		}
		public void SetResponsibleParty(string organisationName)
		{
			CreateHerkunft();
			_herkunft.SetResponsibleParty(organisationName);
		}
		/// <summary>
		/// Response organisation
		/// </summary>
		public string ResponsibleParty
		{
			// Follows lineage, first process step, processor and organisation name, and yields
			// null at the first missing link rather than throwing.
			get { string wert = null; if (_herkunft != null && _herkunft.processStep != null && _herkunft.processStep.Count > 0 && _herkunft.processStep[0] != null && _herkunft.processStep[0].processor != null && _herkunft.processStep[0].processor.organisationName != null) { wert = _herkunft.processStep[0].processor.organisationName; } return wert; }
		}

		/// <summary>
		/// Kurzbeschreibung der Datenerhebung
		/// </summary>
		public string DatenerhebungBeschreibung
		{ get { string wert = null; if (_herkunft != null && _herkunft.processStep != null && _herkunft.processStep.Count > 0 && _herkunft.processStep[0] != null && _herkunft.processStep[0].source != null && _herkunft.processStep[0].source.description != null) { wert = _herkunft.processStep[0].source.description.Beschreibung; } return wert; } }
		/// <summary>
		/// Walks the same path as DatenerhebungBeschreibung but returns the Text of the first
		/// step's source description instead of its Beschreibung.
		/// </summary>
		public string Datenerhebung
		{ get { string wert = null; if (_herkunft != null && _herkunft.processStep != null && _herkunft.processStep.Count > 0 && _herkunft.processStep[0] != null && _herkunft.processStep[0].source != null && _herkunft.processStep[0].source.description != null) { wert = _herkunft.processStep[0].source.description.Text; } return wert; } }
		/// <summary>
		/// Null only when no lineage exists; otherwise the lineage decides, and it returns four
		/// spaces when it has no process steps.
		/// </summary>
		public string Herkunft { get { string wert = null; if (_herkunft != null) { wert = _herkunft.Herkunft; } return wert; } }
		/// <summary>
		/// Returns the Text of the first process step's own description, or null when the lineage,
		/// its steps or that description are missing.
		/// </summary>
		public string ProcessStepDescription
		{ get { string wert = null; if (_herkunft != null && _herkunft.processStep != null && _herkunft.processStep.Count > 0 && _herkunft.processStep != null && _herkunft.processStep[0].description != null) { wert = _herkunft.processStep[0].description.Text; } return wert; } }

		/// <summary>
		/// Reads and writes the accuracy-level key directly; no check against the code list happens
		/// here.
		/// </summary>
		public string GST
		{ get { return genauigkeitsstufe.Schlüssel; } set { genauigkeitsstufe.Schlüssel = value; } }
		public string LZK
		{
			// Three states: "1" for true, "0" for false, and a single space when the attribute was
			// never read or set.
			get { if (lagezuverlaessigkeit != null) { if (lagezuverlaessigkeit.Wert == true) { return "1"; } { return "0"; } } return " "; }
			set
			{
				// A single space leaves any existing value unchanged. Any other input, including
				// null or "", creates the attribute if needed and stores true only for "1", so "0"
				// and "x" both store false.
				if (value != " ")
				{
					if (lagezuverlaessigkeit == null)
					{
						// Starts as false and is then overwritten by the assignment below; it is
						// added to _AlleAttribute only once.
						lagezuverlaessigkeit = new FM_NAS_BooleanAttribut(false, "lagezuverlaessigkeit", "LZK");
						_AlleAttribute.Add(lagezuverlaessigkeit);
					}
					lagezuverlaessigkeit.Wert = (value == "1");
				}
			}
		}

		/// <summary>
		/// Reads and writes the trustworthiness key directly, like GST.
		/// </summary>
		public string VWL
		{ get { return vertrauenswuerdigkeit.Schlüssel; } set { vertrauenswuerdigkeit.Schlüssel = value; } }


		/// <summary>
		/// Turns the tab count into a string of that many tab characters, so 3 gives three tabs; a
		/// negative count makes PadLeft throw ArgumentOutOfRangeException.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, int tabs)
		{
			string ta = "".PadLeft(tabs, "\t".ToCharArray(0, 1)[0]);
			Write_XML(xml_out, ta);
		}
		/// <summary>
		/// Writes an outer element named by xmlBezeichnung, and inside it AX_DQPunktort. Children
		/// are two tabs deeper and appear in this fixed order, whatever order they were read in.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<AX_DQPunktort>");

			// The lineage is written first and only when it exists, whether it was parsed or
			// created by a setter.
			if (_herkunft != null) { _herkunft.Write_XML(xml_out, tabs + "\t\t"); }

			// The accuracy value depends on SollAusgabe, while the accuracy level below is always
			// written, even with its four-space default key.
			if (SollAusgabe() == true)
			{
				if (genauigkeitswert != null) { genauigkeitswert.Write_XML(xml_out, tabs + "\t\t"); }
			}
			genauigkeitsstufe.Write_XML(xml_out, tabs + "\t\t");
			// Trustworthiness and position reliability are written together or not at all;
			// reliability also needs to have been read or set through LZK.
			if (SollAusgabeLZV() == true)
			{
				vertrauenswuerdigkeit.Write_XML(xml_out, tabs + "\t\t");
				if (lagezuverlaessigkeit != null) { lagezuverlaessigkeit.Write_XML(xml_out, tabs + "\t\t"); }
			}
			xml_out.AppendLine(tabs + "\t</AX_DQPunktort>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}
	}
	/// <summary>
	/// Code list for accuracy levels; each key from 1000 to 5000 maps to a standard-deviation band.
	/// </summary>
	public sealed class AX_Genauigkeitsstufe_Punktort : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Static, so every instance points InterneListe at the same list, filled once by the
		/// static constructor.
		/// </summary>
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Genauigkeitsstufe_Punktort()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Standardabweichung S kleiner gleich 2 mm");
			Liste.Add("1100", "Standardabweichung S kleiner gleich 5 mm");
			Liste.Add("1200", "Standardabweichung S kleiner gleich 1 cm");
			Liste.Add("2000", "Standardabweichung S kleiner gleich 2 cm");
			Liste.Add("2100", "Standardabweichung S kleiner gleich 3 cm");
			Liste.Add("2200", "Standardabweichung S kleiner gleich 6 cm");
			Liste.Add("2300", "Standardabweichung S kleiner gleich 10 cm");
			Liste.Add("3000", "Standardabweichung S kleiner gleich 30 cm");
			Liste.Add("3100", "Standardabweichung S kleiner gleich 60 cm");
			Liste.Add("3200", "Standardabweichung S kleiner gleich 100 cm");
			Liste.Add("3300", "Standardabweichung S kleiner gleich 500 cm");
			Liste.Add("5000", "Standardabweichung S groesser 500 cm");
		}
		/// <summary>
		/// The default key is four spaces, which is not an entry in the list.
		/// </summary>
		public AX_Genauigkeitsstufe_Punktort()
			  : this("    ")
		{ }
		public AX_Genauigkeitsstufe_Punktort(string Schlüssel)
			  : base(Schlüssel, "genauigkeitsstufe", "GST")
		{ InterneListe = Liste; }
	}
	/// <summary>
	/// Code list for trustworthiness levels 1100 to 1400; each entry has a short name and a long
	/// explanation.
	/// </summary>
	public sealed class AX_Vertrauenswuerdigkeit_Punktort : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Vertrauenswuerdigkeit_Punktort()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Vertrauenswürdigkeitsstufe Ausgleichung", "Vertrauenswürdigkeitsstufe Ausgleichung: Die Vertrauenswürdigkeit ist durch Ausgleichung und durch mathematisch-statistische Testverfahren festgestellt. Bei den örtlichen Ver-messungen sind die Anschlusspunkte auf Identität überprüft.");
			Liste.Add("1200", "Vertrauenswürdigkeitsstufe Berechnung", "Vertrauenswürdigkeitsstufe Berechnung: Die Vertrauenswür-digkeit ist durch Berechnung überprüft. Bei den örtlichen Vermessungen sind die Anschlusspunkte auf Identität überprüft. Die Zuverlässigkeit ist durch Programm festgestellt bzw. ergibt sich durch die rechnerisch wirksam kontrollierte Ermittlung der Position (Doppelbestimmung).");
			Liste.Add("1300", "Vertrauenswürdigkeitsstufe Bestimmungsverfahren", "Vertrauenswürdigkeitsstufe Bestimmungsverfahren: Die Vertrauenswürdigkeit ist durch die Art der Bestimmung der Posi-tion überprüft. Bei den örtlichen Vermessungen sind die Anschlusspunkte auf Identität überprüft. Die Position ist durch wirksame Kontrollen überprüft.");
			Liste.Add("1400", "Vertrauenswürdigkeitsstufe ohne Kontrollen", "Vertrauenswürdigkeitsstufe ohne Kontrollen: Die Berechnung ist nicht überprüft.");
		}
		public AX_Vertrauenswuerdigkeit_Punktort()
			  : this("    ")
		{ }
		public AX_Vertrauenswuerdigkeit_Punktort(string schlüssel)
			  : base(schlüssel, "vertrauenswuerdigkeit", "VWL")
		{ InterneListe = Liste; }
	}

	/// <summary>
	/// Holds the origin of a point: sources and process steps, both read from XML in document
	/// order.
	/// </summary>
	public sealed class AX_LI_Lineage_Punktort : FM_NAS_NRW_Base
	{

		/// <summary>
		/// Internal so AX_DQPunktort can index the first step directly in its getters.
		/// </summary>
		internal List<AX_LI_ProcessStep_Punktort> processStep;
		public List<AX_LI_Source_Punktort> source { get; set; }

		public AX_LI_Lineage_Punktort()
		{ Initialize(); }
		public AX_LI_Lineage_Punktort(string xmlBezeichnung, string kurzbezeichnung)
		  : base("", xmlBezeichnung, kurzbezeichnung)
		{ Initialize(); }
		/// <summary>
		/// Initialize must run before ReadXmlNodes, because AnalyseXML appends to both lists.
		/// </summary>
		public AX_LI_Lineage_Punktort(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{ Initialize(); ReadXmlNodes("LI_Lineage", xmlR); }

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "source":
					// Each occurrence is appended, so index 0 is the first element in the input,
					// and that is the entry the getters and setters use.
					source.Add(new AX_LI_Source_Punktort(xmlR, "SRC"));
					break;
				case "processStep":
					processStep.Add(new AX_LI_ProcessStep_Punktort(xmlR, "PST"));
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		void Initialize()
		{
			source = new List<AX_LI_Source_Punktort>();
			processStep = new List<AX_LI_ProcessStep_Punktort>();
		}


		/// <summary>
		/// Zugriff auf die Beschreibung der Erhebung
		/// </summary>
		public AX_Datenerhebung_Punktort Description
		{ get { AX_Datenerhebung_Punktort wert = null; if (source != null && source.Count > 0) { if (source[0].description != null) { wert = source[0].description; } } return wert; } }
		/// <summary>
		/// Liefert den Schlüssel der Datenerhebung aus processStep bzw. source, sonst den leeren Schlüssel
		/// </summary>

		public string Herkunft
		{
			// With no process steps the result is four spaces. Otherwise it first takes the first
			// non-null PunktortSource among the steps.
			get
			{
				string sgwert = "    ";
				if (processStep.Count == 0)
					sgwert = "    ";
				else
				{
					foreach (AX_LI_ProcessStep_Punktort li in processStep)
					{
						sgwert = li.PunktortSource;
						if (sgwert != null)
							break;
					}
					// This loop runs even when a step already gave a value. If sources exist, the
					// first non-null DES replaces it. Example: steps ["1000"] and sources [DES
					// "0100"] give "0100"; steps ["1000"] with no sources give "1000". If every
					// value found is null, the result is null.
					foreach (AX_LI_Source_Punktort li in source)
					{
						sgwert = li.DES;
						if (sgwert != null)
							break;
					}
				}
				return sgwert;
			}
		}
		/// <summary>
		/// Null when there are no process steps; otherwise the first step's PunktortDescription,
		/// which may itself be null.
		/// </summary>
		public string HerkunftDescription
		{
			get
			{
				if (processStep.Count == 0)
					return null;
				else
					return processStep[0].PunktortDescription;
			}
		}
		/// <summary>
		/// Only the first process step is written, and it is created if the list is empty; any
		/// further steps are left as they are.
		/// </summary>
		public void SetBeschreibungUndHerkunft(string punktort_description, string datenerhebung)
		{
			CreateProcessStep();
			AX_LI_ProcessStep_Punktort step = processStep[0];
			step.PunktortDescription = punktort_description;
			step.PunktortSource = datenerhebung;
		}
		/// <summary>
		/// Adds one empty step only when none exists, so repeated calls always work on the same
		/// first step.
		/// </summary>
		private void CreateProcessStep()
		{
			if (processStep.Count == 0)
			{
				AX_LI_ProcessStep_Punktort step = new AX_LI_ProcessStep_Punktort("", "processStep", "PST");
				processStep.Add(step);
			}
		}
		public void SetResponsibleParty(string organisationName)
		{
			CreateProcessStep();
			AX_LI_ProcessStep_Punktort step = processStep[0];
			step.ResponsibleParty = organisationName;
		}
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<gmd:LI_Lineage>");
			// Sources are written only when SollAusgabe is true.
			if (SollAusgabe() == true)
			{
				if (source != null) { foreach (AX_LI_Source_Punktort so in source) { so.Write_XML(xml_out, tabs + "\t\t"); } }
			}
			if (processStep != null)
				foreach (AX_LI_ProcessStep_Punktort pr in processStep)
				{
					pr.Write_XML(xml_out, tabs + "\t\t");
					// When SollAusgabe is false, the loop stops after the first step, so only one
					// step is written; when true, all steps are written.
					if (!SollAusgabe())
						break;
				}
			xml_out.AppendLine(tabs + "\t</gmd:LI_Lineage>");
			xml_out.AppendLine(tabs + "</" + xmlBezeichnung + ">");
		}

	}

	/// <summary>
	/// A single source entry; its description is a data-collection code list attribute written with
	/// gmd/gco prefixes.
	/// </summary>
	public sealed class AX_LI_Source_Punktort : FM_NAS_AttributBase
	{
		/// <summary>
		/// Filled from a sourceStep element and written back out in Write_XML, but not exposed
		/// through any member.
		/// </summary>
		AX_LI_ProcessStep_Punktort sourceStep;
		public AX_Datenerhebung_Punktort description { get; set; }
		public AX_LI_Source_Punktort()
		{ Initialize(); }

		public AX_LI_Source_Punktort(string xmlBezeichnung, string kurzbezeichnung)
		  : base("", xmlBezeichnung, kurzbezeichnung)
		{ Initialize(); }
		public AX_LI_Source_Punktort(string text, string xmlBezeichnung, string kurzbezeichnung)
		  : base(text, xmlBezeichnung, kurzbezeichnung)
		{ Initialize(); }

		/// <summary>
		/// Every public constructor calls this, so description starts as a default code attribute
		/// with a four-space key.
		/// </summary>
		public void Initialize() { description = new AX_Datenerhebung_Punktort(); }

		public AX_LI_Source_Punktort(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{ Initialize(); ReadXmlNodes("LI_Source", xmlR); }

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "description":
					// The element name is captured before ReadElementContentAsString, because that
					// call moves the reader past the element. Write_XML later uses the name to
					// pick the gco prefix or none.
					SkipToElement(xmlR, "AX_Datenerhebung_Punktort");
					string baendBez = xmlR.LocalName;
					description.Schlüssel = xmlR.ReadElementContentAsString();
					description.xmlBezeichnung = baendBez;
					// SkipDecorator is called for its effect on the reader; its result does not
					// change the flow, since both paths leave the switch.
					if (SkipDecorator(xmlR, "description", "LI_Source"))
						break;
					break;
				case "sourceStep":
					sourceStep = new AX_LI_ProcessStep_Punktort(xmlR, "SRS");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		/// <summary>
		/// Beschreibungsattribut
		/// </summary>
		public string DES
		{
			// When description is null, it is recreated with the unprefixed element name, so
			// Write_XML writes it without gco; in every case the value becomes its key.
			set
			{
				if (description == null)
				{
					description = new AX_Datenerhebung_Punktort(value, "description", "DES");
					description.xmlBezeichnung = "AX_Datenerhebung_Punktort";
				}
				description.Schlüssel = value;
			}
			get
			{
				if (description != null)
					return description.Schlüssel;
				else
					return null;
			}
		}
		/// <summary>
		/// Wraps the entry in gmd:&lt;xmlBezeichnung&gt; and gmd:LI_Source, writes the description
		/// inside gmd:description, then writes sourceStep when one was parsed.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<gmd:" + xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<gmd:LI_Source>");
			if (description != null)
			{
				xml_out.AppendLine(tabs + "\t\t<gmd:description>");
				description.Write_XML(xml_out, tabs + "\t\t\t");
				xml_out.AppendLine(tabs + "\t\t</gmd:description>");
			}
			if (sourceStep != null) { sourceStep.Write_XML(xml_out, tabs + "\t\t"); }
			xml_out.AppendLine(tabs + "\t</gmd:LI_Source>");
			xml_out.AppendLine(tabs + "</gmd:" + xmlBezeichnung + ">");
		}
	}
	/// <summary>
	/// Code list of data-collection methods, shared as one static list and used as a source
	/// description.
	/// </summary>
	public sealed class AX_Datenerhebung_Punktort : FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Datenerhebung_Punktort()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("0100", "Aus GNSS-Messung");
			Liste.Add("0110", "Aus langzeitstatischer GNSS-Messung");
			Liste.Add("0120", "Aus statischer GNSS-Messung");
			Liste.Add("0130", "Aus Echtzeit-GNSS-Messung");
			Liste.Add("0200", "Aus trigonometrischer Messung im TP-Netz");
			Liste.Add("0210", "Aus lokaler trigonometrischer Messung (innerhalb einer Punktgruppe)");
			Liste.Add("1000", "Aus Katastervermessung ermittelt");
			Liste.Add("1010", "Aus Katastervermessung mit höchster Lagegenauigkeit (NW)");
			Liste.Add("1020", "Aus Katastervermessung mit hoher Lagegenauigkeit (NW)");
			Liste.Add("1030", "Aus Katastervermessung mit mittlerer Lagegenauigkeit (NW)");
			Liste.Add("1040", "Aus Katastervermessung mit unzureichender Lagegenauigkeit (NW)");
			Liste.Add("1080", "Aus Vermessung mit unterer Positionsgenauigkeit");
			Liste.Add("1100", "Aufgrund Anforderungen mit Netzanschluss ermittelt");
			Liste.Add("1200", "Aufgrund Anforderungen mit Bezug zur Flurstücksgrenze ermittelt");
			Liste.Add("1300", "Aufgrund Anforderungen des LiegVermErlasses ermittelt");
			Liste.Add("1400", "Aufgrund Anforderungen des Fortführungerlasses II ermittelt");
			Liste.Add("1500", "Aufgrund Anforderungen älterer Vorschriften ermittelt");
			Liste.Add("1600", "Auf einheitlichem und eindeutigem Raumbezug basierend (E-Koord.)");
			Liste.Add("1610", "Auf bislang einheitlichem Raumbezug basierend ermittelt (B-Koord.)");
			Liste.Add("1620", "Auf früher gültigem Raumbezug basierend ermittelt(T-Koord.)");
			Liste.Add("1630", "Aufgrund Anforderungen des AP-Erlasses");
			Liste.Add("1640", "Aufgrund Anforderungen der LiVermA M-V, basierend auf AP-Feld");
			Liste.Add("1650", "Aufgrund Anforderungen der LiVermA M-V");
			Liste.Add("1700", "Aufgrund Anforderungen des LiegVermErlasses LSA");
			Liste.Add("1710", "Aufgrund Anforderungen der Anleitung für die Ausführung von Neuvermessungen, 1953, DDR");
			Liste.Add("1720", "Aufgrund Anforderungen der Liegenschaftsvermessungsordnung 112/82, DDR");
			Liste.Add("1800", "Aus Koordinatentransformation ermittelt");
			Liste.Add("1900", "Aus sonstiger Vermessung ermittelt");
			Liste.Add("2000", "Aus Luftbildmessung oder Fernerkundungsdaten ermittelt");
			Liste.Add("3000", "Aus Netzvermessung ermittelt");
			Liste.Add("3100", "Aufgrund Anforderungen des Festpunktfelderlasses ermittelt");
			Liste.Add("3200", "Aufgrund Anforderungen des Polygonpunktfelderlasses ermittelt");
			Liste.Add("3300", "Aus Polygonierungsmessung");
			Liste.Add("4000", "Aus Katasterunterlagen und Karten für graphische Zwecke ermittelt");
			Liste.Add("4100", "Aus Katasterzahlen für graphische Zwecke ermittelt");
			Liste.Add("4200", "Aus Katasterkarten digitalisiert");
			Liste.Add("4210", "Aus Katasterkarten digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
			Liste.Add("4220", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
			Liste.Add("4230", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
			Liste.Add("4240", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
			Liste.Add("4250", "Aus Katasterkarten digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
			Liste.Add("4260", "Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M größer gleich 1 zu 1000)");
			Liste.Add("4270", "Mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
			Liste.Add("4280", "Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M kleiner 1 zu 1000)");
			Liste.Add("4290", "Mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
			Liste.Add("4300", "Aus sonstigen Unterlagen digitalisiert");
			Liste.Add("4310", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab M größer gleich 1 zu 1000");
			Liste.Add("4320", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 1000 größer M größer gleich 1 zu 2000");
			Liste.Add("4330", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 2000 größer M größer gleich 1 zu 3000");
			Liste.Add("4340", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 3000 größer M größer gleich 1 zu 5000");
			Liste.Add("4350", "Aus sonstigen Unterlagen digitalisiert, Kartenmaßstab 1 zu 5000 größer M");
			Liste.Add("4360", "Aus sonstigen Unterlagen digitalisiert, mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M größer gleich 1 zu 1000)");
			Liste.Add("4370", "Aus sonstigen Unterlagen digitalisiert, Mit Berechnung oder Abstandsbedingung (M größer gleich 1 zu 1000)");
			Liste.Add("4380", "Aus sonstigen Unterlagen digitalisiert, Mit sonstigen geometrischen Bedingungen und/oder Homogenisierung (M kleiner 1 zu 1000)");
			Liste.Add("4390", "Aus sonstigen Unterlagen digitalisiert, Mit Berechnung oder Abstandsbedingungen (M kleiner 1 zu 1000)");
			Liste.Add("5000", "Aus Nivellement");
			Liste.Add("5100", "Aus Präzisionsnivellement");
			Liste.Add("5200", "Aus Präzisionsnivellement (nur eine Messungsrichtung)");
			Liste.Add("5500", "Höhe aus Laserscannermessung");
			Liste.Add("6000", "Aus satellitengeodätischer Messung und Addition einer Undulation");
			Liste.Add("7000", "Aus trigonometrischer Messung");
			Liste.Add("8000", "Aus analoger Unterlage abgeleitet");
			Liste.Add("8100", "Aus näherungsweiser Berechnung oder Transformation");
			Liste.Add("8200", "Aus Stereo-Auswertung von Luftbildern");
			Liste.Add("8300", "Graphisch bestimmt");
			Liste.Add("9998", "Nach Quellenlage nicht zu spezifizieren");
		}
		/// <summary>
		/// Returns true for the listed codes and for the range 0100 to 0210. Every other key
		/// returns false, including four spaces and codes such as 1030, 1800, 4210, 7000 and 9998.
		/// </summary>
		public static bool Brauchbar(string herkunft)
		{
			bool wert;
			switch (herkunft)
			{
				// The empty four-space key counts as not usable.
				case "    ":
					wert = false;
					break;
				#region // Herkunft
				case "1000": // Aus Katastervermessung ermittelt
				case "1010": // Aus Katastervermessung mit höchster Lagegenauigkeit (NW)
				case "1020": // Aus Katastervermessung mit hoher Lagegenauigkeit (NW)
				case "1100": // Aufgrund Anforderungen mit Netzanschluss ermittelt
				case "1200": // Aufgrund Anforderungen mit Bezug zur Flurstücksgrenze ermittelt
				case "1300": // Aufgrund Anforderungen des LiegVermErlasses ermittelt
				case "1400":    // Aufgrund Anforderungen des Fortführungerlasses II ermittelt
				case "1600":    // Auf einheitlichem und eindeutigem Raumbezug basierend (E-Koord.)
				case "1630": // Aufgrund Anforderungen des AP-Erlasses
				case "1640": // Aufgrund Anforderungen der LiVermA M-V, basierend auf AP-Feld
				case "1650": // Aufgrund Anforderungen der LiVermA M-V:
				case "1700": // Aufgrund Anforderungen des LiegVermErlasses LSA
				case "3000": // Netzvermessung
				case "3100": // Aufgrund Anforderungen des Festpunktfelderlasses ermittelt
				case "3200": // Aufgrund Anforderungen des Polygonpunktfelderlasses ermittelt
				case "3300": // Aus Polygonierungsmessung
				case "5000": // Aus Nivellement
				case "5100": // Aus Präzisionsnivellement
				case "5200": // Aus Präzisionsnivellement (nur eine Messungsrichtung)
				case "5500":    // Höhe aus Laserscannermessung
				case "6000": // Aus satellitengeodätischer Messung und Addition einer Undulation
					wert = true;
					break;


				// The range test compares strings, not numbers. "0130" is between "0100" and
				// "0210" and returns true, while "1030" is above "0210" and returns false. A key
				// such as "0150", which is not in the list, also passes. A null key is ordered
				// below every string, so it returns false.
				default:
					// GNSS- und trigonometrische Messungen (0100 bis 0210)
					if (string.Compare(herkunft, "0100") >= 0 && string.Compare(herkunft, "0210") <= 0)
						wert = true;
					else
						wert = false;
					break;
					#endregion
			}
			// The result depends only on the key string, not on whether that key is in Liste.
			return wert;
		}
		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_Datenerhebung_Punktort(string schlüssel, string xmlBezeichnung, string kurzbezeichnung)
			: base(schlüssel, xmlBezeichnung, kurzbezeichnung)
		{ InterneListe = Liste; }
		/// <summary>
		/// Konstruktor
		/// </summary>
		public AX_Datenerhebung_Punktort()
			: this("    ")
		{ }

		/// <summary>
		/// Konstruktor
		/// </summary>
		private AX_Datenerhebung_Punktort(string schlüssel)
			: base(schlüssel, "AX_Datenerhebung_Punktort", "DES")
		{ InterneListe = Liste; }

		/// <summary>
		/// The unprefixed name set by the private constructor or the DES setter writes a plain
		/// element; any other name, for example one read from the input, is written with the gco
		/// prefix. Both forms write Text on one line.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			if (xmlBezeichnung == "AX_Datenerhebung_Punktort")
			{

				xml_out.AppendLine(tabs + "<" + xmlBezeichnung + ">" + Text + "</" + xmlBezeichnung + ">");
			}
			else
			{
				xml_out.AppendLine(tabs + "<gco:" + xmlBezeichnung + ">" + Text + "</gco:" + xmlBezeichnung + ">");
			}
		}

	} // class AX_Datenerhebung_Punktort
} // Namespace PelroTro.FenteNor
