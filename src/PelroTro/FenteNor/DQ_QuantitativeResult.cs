/*
 * Reads and writes a DQ_QuantitativeResult: a unit taken from the valueUnit element's xlink:href,
 * and a value taken from the child of value, with that child's xsi:type kept in RecordType.
 * Write_XML puts a fixed URN prefix in front of the unit and an xs: prefix in front of the type.
 */
using System.Text;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor	
{
	public sealed class DQ_QuantitativeResult : FM_NAS_AttributBase
	{
		#region Daten
		#region HilfsXML Objekte
		/// <summary>
		/// Einheit, Urn
		/// </summary>
		private string _valueUnit;
		public string valueUnit
		{
			get{return _valueUnit;}
			set{_valueUnit = value;}
		}
		private IFM_NAS_StringAttribut _value;
		public IFM_NAS_StringAttribut value
		{
			get { return _value; }
			set { _value = value; }
		}
		#endregion
        public string role;


		private static string ObjektArt = "DQ_QuantitativeResult";
		private string  RecordType;
		#endregion
		public DQ_QuantitativeResult()
			: this("result", "RST")
		{
		}
		public DQ_QuantitativeResult(string xmlBezeichnung, string kurzbezeichnung)
		{
			this.xmlBezeichnung = xmlBezeichnung;
			this.KurzBezeichnung = kurzbezeichnung;
		}
		public DQ_QuantitativeResult(XmlReader xmlR, string kurzbezeichnung)
			: base(xmlR, kurzbezeichnung)
		{
			this.ReadXmlNodes("DQ_QuantitativeResult", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "valueUnit":
					if (xmlR.AttributeCount > 0)  // würde bei einer Whitespace bei allen Datenname_Code nicht funktionieren...
					{
						// The href is looked up only when the element has attributes; its content
						// is then read and discarded, with any exception ignored, to move the
						// reader on.
						valueUnit = GetIdFromAttributeId("xlink:href", xmlR);
					}
					try
					{
						xmlR.ReadElementContentAsString();
					}
					catch { }
					break;
				case "value":
					xmlR.Read();
					// One whitespace node before the record is skipped, so the reader sits on the
					// record element when its attributes and content are read.
					if (xmlR.NodeType.ToString() == "Whitespace")
					{
						xmlR.Read();
					}
					if (xmlR.AttributeCount > 0)
					{
						RecordType = GetIdFromAttributeId("xsi:type", xmlR);
					}
					value = new FM_NAS_StringAttribut(xmlR, "VAL");
					// A further Read after building the value moves the reader on before
					// AnalyseXML returns.
					xmlR.Read();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}



		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<gmd:" + this.xmlBezeichnung + ">");
			xml_out.AppendLine(tabs + "\t<gmd:" + ObjektArt + ">");
			if (valueUnit != null)
			{
				xml_out.Append(tabs + "\t\t<gmd:valueUnit " );
				xml_out.AppendLine(@"xlink:href=""urn:adv:uom:" + valueUnit + @""" />");  
			}
			if (value != null)
			{
				xml_out.AppendLine(tabs + "\t\t" + @"<gmd:value>");
				xml_out.Append(tabs + "\t\t\t" + @"<gco:Record");
				if (RecordType != null)
				{
					xml_out.Append(@" xsi:type=""xs:" + RecordType + @"""");
				}
				xml_out.AppendLine(">" + value.Text + @"</gco:Record>");
				xml_out.AppendLine(tabs + "\t\t" + @"</gmd:value>");
			}
			xml_out.AppendLine(tabs + "\t" + @"</gmd:" + ObjektArt + ">");
			xml_out.AppendLine(tabs + @"</gmd:" + this.xmlBezeichnung + ">");
		}
	}
}
