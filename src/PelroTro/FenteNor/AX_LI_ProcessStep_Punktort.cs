/*
 * Models a process step for a point location, written as a gmd:LI_ProcessStep. It has a coded
 * description, a timestamp, a processor and a source. Initialize always creates an empty
 * description, so AnalyseXML and the PunktortDescription setter work on an existing object.
 * Reading runs through AnalyseXML. For the description and the timestamp, it can stop early when
 * SkipDecorator returns true. The string properties let callers set the description, the source
 * and the processor name, creating sub-objects as needed. Write_XML writes the timestamp only when
 * SollAusgabe() allows it.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
	internal sealed class AX_LI_ProcessStep_Punktort : FM_NAS_NRW_Base
	{
		private AX_LI_ProcessStep_Punktort_Description _description;
		
		public AX_LI_Source_Punktort source;
		
		public AX_LI_ProcessStep_Punktort_Description description
		{
			get { return _description; }
			set { _description = value; }
		}
		
		public PelroTro.VelbeTra.FM_NAS_DateAttribut dateTime { get; set; }
		public CI_ResponsibleParty processor { get; set; }

		public AX_LI_ProcessStep_Punktort()
		{
			Initialize();
		}

		public AX_LI_ProcessStep_Punktort(string text, string xmlBezeichnung, string kurzbezeichnung)
			: base(text, xmlBezeichnung, kurzbezeichnung)
		{
			Initialize();	
		}
		public AX_LI_ProcessStep_Punktort(PelroTro.XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			Initialize();
			// The reader is walked against the element name LI_ProcessStep, not the class name.
			ReadXmlNodes("LI_ProcessStep", xmlR);
		}
		
		public override void AnalyseXML(PelroTro.XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "description":
					// Moves forward to the description element, keeps its local name and reads its
					// content as the key. The element name read becomes the description's
					// xmlBezeichnung, so it is written back under the same name.
					PelroTro.FM_XmlBase.SkipToElement(xmlR, "AX_LI_ProcessStep_Punktort_Description");
					var n = xmlR.LocalName;
					this.description.Schlüssel = xmlR.ReadElementContentAsString();
					this.description.xmlBezeichnung = n;
					// When SkipDecorator returns true, AnalyseXML returns at once and skips the
					// break.
					if (PelroTro.FM_XmlBase.SkipDecorator(xmlR, "description", "LI_ProcessStep")) return;
					break;
				case "dateTime":
					// Read() moves past the dateTime wrapper, so the date attribute is built from
					// the inner node.
					xmlR.Read();
					this.dateTime = new PelroTro.VelbeTra.FM_NAS_DatumAttribut(xmlR, "DAT");
					if (PelroTro.FM_XmlBase.SkipDecorator(xmlR, "dateTime", "LI_ProcessStep")) return;
					break;
				case "processor":
					this.processor = new PelroTro.FenteNor.CI_ResponsibleParty(xmlR, "PRO");
					break;
				case "source":
					source = new AX_LI_Source_Punktort(xmlR, "SRC");
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		private void Initialize()
		{
			description = new AX_LI_ProcessStep_Punktort_Description();
		}

		public string PunktortDescription
		{
			get { return ((description!=null)?description.Text:null); }
			set {
				try
				{
					// If setting Text throws, a new description with this value as its key
					// replaces the old one, and then Text is set on it.
					this.description.Text = value;
				}
				catch
				{
					var a = new AX_LI_ProcessStep_Punktort_Description();
					a.Schlüssel = value;
					this.description = a;
					this.description.Text = value;
				}
			}
		}
		public string PunktortSource
		{
			get { return ((source != null) ? source.DES : null); }
			set {
				// The source is created on first use with element name source and short name SRC.
				if (this.source == null) this.source = new AX_LI_Source_Punktort(value, "source", "SRC");
				this.source.DES = value;
			}
		}
		public string ResponsibleParty
		{
			set {
				// Write-only. The first assignment creates a processor, and every assignment
				// overwrites its organisation name.
				if (this.processor == null) this.processor = new CI_ResponsibleParty("processor", "SRC");
				this.processor.OrganisationName = value;
			}
		}
		
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<gmd:" + this.xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<gmd:LI_ProcessStep>");
			if (description != null)
			{
				xml_out.AppendLine(tabs + "\t\t<gmd:description>");
				description.Write_XML(xml_out, tabs + "\t\t\t");
				xml_out.AppendLine(tabs + "\t\t</gmd:description>");
			}
			// The timestamp is written only when SollAusgabe() returns true, wrapped in
			// gmd:dateTime and gco:DateTime.
			if (SollAusgabe())
			{
				if (this.dateTime != null)
				{
					xml_out.AppendLine(tabs + "\t\t<gmd:dateTime>");
					xml_out.AppendLine(tabs + "\t\t\t<gco:DateTime>" + dateTime.Text + "</gco:DateTime>");
					xml_out.AppendLine(tabs + "\t\t</gmd:dateTime>");
				}
			}
			if (this.processor != null)
				this.processor.Write_XML(xml_out, tabs + "\t\t");
			if (this.source != null)
				this.source.Write_XML(xml_out, tabs + "\t\t");
			xml_out.AppendLine(tabs + "\t</gmd:LI_ProcessStep>");
			xml_out.AppendLine(tabs + "</gmd:" + this.xmlBezeichnung + ">");
		}
	}
}
