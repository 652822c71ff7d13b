using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Regional extra properties, each kept as plain text under its own tag name.
	/// </summary>
	public sealed class sonstigeEigenschaft : IsonstigeEigenschaft
	{
		public string NW_DST1 { get; set; }
		public string NW_TEX { get; set; }
		public string NW_GKA { get; set; }
		public string NW_PKZGK { get; set; }
		public string NW_LST { get; set; }

		public string Text
		{
			set
			{
				// Splits at colons and drops empty parts. The first part picks the field and the
				// last part becomes the value, so "NW_TEX:abc" stores "abc". An empty or
				// colon-only value leaves an empty array and is ignored.
				string[] txt = value.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
				if (txt.Length == 0)
					return;
				switch (txt[0])
				{
					case "NW_GKA":
						NW_GKA = txt[txt.Length - 1];
						break;
					case "NW_DST1":
						this.NW_DST1 = txt[txt.Length - 1];
						break;
					case "NW_TEX":
						this.NW_TEX = txt[txt.Length - 1];
						break;
					default:
						// Values starting with "GK" keep everything after those two letters.
						if (value.StartsWith("GK"))
						{
							this.NW_PKZGK = value.Substring(2);
							break;
						}
						break;
				}
			}
		}

		/// <summary>
		/// NW_PKZGK and NW_LST are never written. Only the three fields below go out, and only when
		/// they are not null.
		/// </summary>
		public void Write_XML(StringBuilder xml_out, string tabs)
		{
			this.Write_XML_Text(xml_out, this.NW_GKA, tabs);
			this.Write_XML_Text(xml_out, this.NW_DST1, tabs);
			this.Write_XML_Text(xml_out, this.NW_TEX, tabs);
		}

		public void Write_XML_Text(StringBuilder xml_out, string Stext, string tabs)
		{
			if(Stext != null)
			{
				xml_out.Append(tabs + "<sonstigeEigenschaft>");
				xml_out.Append(Stext);
				xml_out.AppendLine("</sonstigeEigenschaft>");
			}
		}
	}
}
