/*
 * Models a lineage that may hold several sources and process steps, keeps each in a list and
 * writes them back inside gmd:LI_Lineage. Both lists are created in every constructor, so
 * AnalyseXML can append to them and an empty lineage writes just the wrapper tags. QAG reads the
 * key of the first source and falls back to the first process step; setting it only touches the
 * first source.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	public sealed class AX_LI_Lineage_MitDatenerhebung : FM_NAS_AttributBase
	{
		#region HilfsXML Objekte
		public List<AX_LI_Source_MitDatenerhebung> source { get; set; }
		public List<AX_LI_ProcessStep_MitDatenerhebung> processStep { get; set; }
		#endregion

		#region Konstruktoren
		public AX_LI_Lineage_MitDatenerhebung()
		{
			this.Initialize();
		}

		public AX_LI_Lineage_MitDatenerhebung(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			// Initialize must run before ReadXmlNodes, because the source and processStep cases
			// append to these lists.
			this.Initialize();
			this.ReadXmlNodes("LI_Lineage", xmlR);
		}
		#endregion

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "source":
					source.Add(new AX_LI_Source_MitDatenerhebung(xmlR, "SRC"));
					break;
				case "processStep":
					processStep.Add(new AX_LI_ProcessStep_MitDatenerhebung(xmlR, "PST"));
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		private void Initialize()
		{
			source = new List<AX_LI_Source_MitDatenerhebung>();
			processStep = new List<AX_LI_ProcessStep_MitDatenerhebung>();
		}
		#region Schnittstellen für Wrapper
		/// <summary>
		/// in der Regel Quelle, falls diese nicht vorhanden ist wird der Verarbeitungsschritt durchsucht.
		/// </summary>
		public string QAG
		{
			get
			{
				string res = null;
				if (source.Count > 0)
				{
					if (source[0] != null)
					{
						res = source[0].description.Schlüssel;
					}
				}
				// A four-space key counts as no value. Example: if source[0] holds "    ", the
				// getter returns processStep[0].QAG, which is that step's source key; with no
				// sources and no steps the result is null.
				if ((res == null) || (res == "    "))
				{
					if (processStep.Count > 0)
					{
						if (processStep[0] != null)
						{
							res = processStep[0].QAG;
						}
					}
				}
				return res;
			}
			set
			{
				// An empty list gets a new source holding value; otherwise only the first source's
				// key is overwritten and any later sources stay as they are.
				if (source.Count == 0)
				{
					source.Add(new AX_LI_Source_MitDatenerhebung(value, "source", "DES"));
				}
				else
				{
					source[0].description.Schlüssel = value;
				}
			}
		}
		#endregion

		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<" + this.xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t" + @"<gmd:LI_Lineage>");
			// All sources are written before all process steps, whatever their order in the input.
			if (source != null)
			{
				foreach (AX_LI_Source_MitDatenerhebung pST in source)
				{
					pST.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			if (processStep != null)
			{
				foreach (AX_LI_ProcessStep_MitDatenerhebung pST in processStep)
				{
					pST.Write_XML(xml_out, tabs + "\t\t");
				}
			}
			xml_out.AppendLine(tabs + "\t" + @"</gmd:LI_Lineage>");
			xml_out.AppendLine(tabs + @"</" + this.xmlBezeichnung + @">");
		}
	}
}
