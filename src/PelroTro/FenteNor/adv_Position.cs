using PelroTro;


namespace PelroTro.FenteNor
{
	public sealed class adv_Position : PelroTro.VelbeTra.gml_positionBASE, Iadv_Position, global::Igml_positionBASE
	{

		public IAX_FM_BasisGeometrieobjekt Besitzer {
			// Throws InvalidCastException if the base field holds an owner not of this interface
			// type.
			get => (IAX_FM_BasisGeometrieobjekt)m_Besitzer;
			set => m_Besitzer = value;
		}
		
		/// <summary>
		/// Creating without arguments defaults to the point property form.
		/// </summary>
		public adv_Position() : this(global::gml_PositionType.SFOKB_G_PointProperty)
		{
		}


		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="gml_PositionType">gml_PositionType für die Geometrieform</param>
		public adv_Position(global::gml_PositionType gml_PositionType) : base(gml_PositionType)
		{
		}

		/// <summary>
		/// XmlReaderKonstruktor für NAS
		/// </summary>
		/// <param name="xmlR">xmlR => XmlReader nach '>' von gml:pos etc. oder für xlink nach '>' auf dem Endtag gml:Point etc.</param>
		public 	adv_Position(PelroTro.XmlReader xmlR) : base(xmlR)
		{
		}
		
	}
}
