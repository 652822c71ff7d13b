namespace PelroTro.FenteNor
{
	/// <summary>
	/// The update order of the NRW surveying offices: an AX_Fortführungsauftrag whose root element is
	/// GB_Fortfuehrungsauftrag.
	/// </summary>
	public class GB_Fortführungsauftrag : AX_Fortführungsauftrag
	{
		public override void Write_XML_Kopf()
		{
			base.Write_XML_Kopf();
			xml_out.Replace("<AX_Fortfuehrungsauftrag", "<GB_Fortfuehrungsauftrag");
		}

		public override void Write_XML_Fuss()
		{
			base.Write_XML_Fuss();
			xml_out.Replace("</AX_Fortfuehrungsauftrag>", "</GB_Fortfuehrungsauftrag>");
		}
	}
}
