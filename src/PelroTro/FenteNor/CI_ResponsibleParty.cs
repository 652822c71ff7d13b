/*
 * Represents a responsible party with individual name, organisation name and role, read from
 * either of two XML layouts and written back in the layout it came from. Names given as bare text
 * set OldFashioned and are written as plain unprefixed elements. Wrapped names are written in gmd
 * form with gco:CharacterString. HatAttribute records whether any content was read or set; without
 * it only a self-closing tag is written. The OrganisationName setter switches the party to gmd
 * form with a processor role.
 */
using System.Text;
using PelroTro.VelbeTra;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class CI_ResponsibleParty : FM_NAS_AttributBase
	{
		#region Daten
		#region HilfsXML Objekte
		private string _organisationName;
		public string organisationName { get { return _organisationName; } set { _organisationName = value; } }
		private string _individualName;
		public string individualName { get { return _individualName; } set { _individualName = value; } }
		/// <summary>
		/// Plain role text; the CI_RoleCode case also fills it, together with the two code-list
		/// attributes.
		/// </summary>
		public string role;
		#endregion
		private static string ObjektArt = "CI_ResponsibleParty";

		// maximales ALKIS hatte diese Bedingung, in ETF elementFormDefault und attributFormDefault gesetzt.
		private bool OldFashioned = false;
		private bool HatAttribute = false;
		#endregion



		public CI_ResponsibleParty()
			: this("processor", "REP")
		{
		}

		/// <summary>
		/// Reads no XML and leaves HatAttribute false, so Write_XML writes only a self-closing tag
		/// until content is set.
		/// </summary>
		public CI_ResponsibleParty(string xmlBezeichnung, string kurzbezeichnung)
		{
			this.xmlBezeichnung = xmlBezeichnung;
			this.KurzBezeichnung = kurzbezeichnung;
		}
		public CI_ResponsibleParty(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			this.ReadXmlNodes("CI_ResponsibleParty", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "individualName":
					this.HatAttribute = true;
					xmlR.Read();
					// A text node right after the start tag means the bare-text layout;
					// ReadContentAsString takes it, and OldFashioned makes Write_XML reproduce
					// that layout.
					if (xmlR.NodeType == XmlNodeType.Text)
					{
						this.individualName = xmlR.ReadContentAsString();
						this.OldFashioned = true;
						if (SkipDecorator(xmlR, "individualName", "CI_ResponsibleParty")) return;
					}
					else
					{
						// Otherwise non-element nodes such as whitespace are skipped until the
						// wrapping element, such as the gco:CharacterString that Write_XML writes,
						// whose content becomes the name.
						while (xmlR.NodeType != XmlNodeType.Element)
						{
							xmlR.Read();
						}
						this.individualName = xmlR.ReadElementContentAsString();
						if (SkipDecorator(xmlR, "individualName", "CI_ResponsibleParty")) return;
					}
					break;
				case "organisationName":
					this.HatAttribute = true;
					xmlR.Read();
					if (xmlR.NodeType == XmlNodeType.Text)
					{
						this.organisationName = xmlR.ReadContentAsString();
						this.OldFashioned = true;
						if (SkipDecorator(xmlR, "organisationName", "CI_ResponsibleParty")) return;
					}
					else
					{
						while (xmlR.NodeType != XmlNodeType.Element)
						{
							xmlR.Read();
						}
						this.organisationName = xmlR.ReadElementContentAsString();
						if (SkipDecorator(xmlR, "organisationName", "CI_ResponsibleParty")) return;
					}
					break;
				case "role":
					this.HatAttribute = true;
					// ReadElementContentAsString throws when role wraps a child element; the empty
					// catch leaves role as it was, and the CI_RoleCode case sets it when that
					// element is reached.
					try
					{
						this.role = xmlR.ReadElementContentAsString();
					}
					catch { }
					break;
				case "CI_RoleCode":
					this.HatAttribute = true;
					// Both attributes are taken before ReadElementContentAsString moves the reader
					// off the element.
					roleCodeList = xmlR.GetAttribute("codeList");
					roleCodeListValue = xmlR.GetAttribute("codeListValue");
					role = xmlR.ReadElementContentAsString();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#region Schnittstellen für Wrapper
		/// <summary>
		/// Unlike organisationName, this setter also sets HatAttribute and clears OldFashioned, so
		/// the gmd form with a full processor CI_RoleCode is written.
		/// </summary>
		public string OrganisationName
		{
			set
			{
				HatAttribute = true;
				OldFashioned = false;
				organisationName = value;
				role = "processor";
				roleCodeList = "http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode";
				roleCodeListValue = "http://www.isotc211.org/2005/resources/CodeList/gmxCodelists.xml#CI_RoleCode_processor";
			}
		}
		private string roleCodeList { get; set; }
		private string roleCodeListValue { get; set; }
		#endregion

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// The start tag is left open so it can end either as self-closing or with child
			// content.
			xml_out.Append(tabs + @"<gmd:" + this.xmlBezeichnung + @"");
			if (!this.HatAttribute)
			{
				xml_out.AppendLine(@" />");
			}
			else
			{
				xml_out.AppendLine(@">");
				xml_out.AppendLine(tabs + "\t" + @"<gmd:" + ObjektArt + @">");
				if (this.OldFashioned)
				{
					if (this.individualName != null)
					{
						xml_out.AppendLine(tabs + "\t\t" + @"<individualName>" + System.Security.SecurityElement.Escape(this.individualName) + @"</individualName>");
					}
					if (this.organisationName != null)
					{
						xml_out.AppendLine(tabs + "\t\t" + @"<organisationName>" + System.Security.SecurityElement.Escape(this.organisationName) + @"</organisationName>");
					}
					if (this.role != null)
					{
						xml_out.AppendLine(tabs + "\t\t" + @"<role>" + this.role + @"</role>");
					}
				}
				else
				{

					if (this.individualName != null)
					{
						xml_out.AppendLine(tabs + "\t\t" + @"<gmd:individualName>");
						xml_out.AppendLine(tabs + "\t\t\t" + @"<gco:CharacterString>" + System.Security.SecurityElement.Escape(this.individualName) + @"</gco:CharacterString>");
						xml_out.AppendLine(tabs + "\t\t" + @"</gmd:individualName>");
					}
					if (this.organisationName != null)
					{
						xml_out.AppendLine(tabs + "\t\t" + @"<gmd:organisationName>");
						xml_out.AppendLine(tabs + "\t\t\t" + @"<gco:CharacterString>" + System.Security.SecurityElement.Escape(this.organisationName) + @"</gco:CharacterString>");
						xml_out.AppendLine(tabs + "\t\t" + @"</gmd:organisationName>");
					}

					if (this.role != null)
					{
						xml_out.AppendLine(tabs + "\t\t" + @"<gmd:role>");
						xml_out.Append(tabs + "\t\t\t" + @"<gmd:CI_RoleCode");
						// Each code-list attribute is written only when set, so a role read as
						// plain text gives a CI_RoleCode element holding that text with no
						// attributes.
						if (this.roleCodeList != null)
						{
							xml_out.Append(@" codeList=""" + roleCodeList + @"""");
						}
						if (this.roleCodeListValue != null)
						{
							xml_out.Append(@" codeListValue=""" + roleCodeListValue + @"""");
						}
						xml_out.Append(@">" + role);
						xml_out.AppendLine(@"</gmd:CI_RoleCode>");
						xml_out.AppendLine(tabs + "\t\t" + @"</gmd:role>");
					}
				}
				xml_out.AppendLine(tabs + "\t" + @"</gmd:" + ObjektArt + @">");
				xml_out.AppendLine(tabs + @"</gmd:" + this.xmlBezeichnung + @">");
			}
		}
	}
}
