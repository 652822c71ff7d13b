/*
 * Models a retired point identifier, object type 16002, with a string attribute for the identifier
 * and a keyed kind whose allowed codes sit in a static list. AnalyseXML sets each value from its
 * element and records it in _AlleAttribute, and other elements go to the base class.
 */
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor {
	// Punktkennung untergegangen, Objektart 16002

	/// <summary>
	/// Objektart Punktkennung untergegangen
	/// </summary>
	public sealed class AX_PunktkennungUntergegangen : AA_Objekt
	{
		public IFM_NAS_StringAttribut punktkennung { get; set;}
		public AX_Art_Punktkennung art { get; set;}

		public AX_PunktkennungUntergegangen() : this(true) { }
		public AX_PunktkennungUntergegangen(bool leer) : base(leer) { Initialize(); }
		private void Initialize()
		{
			// art is created up front so AnalyseXML can set its key directly, but it joins
			// _AlleAttribute only once an art element has been read.
			art = new AX_Art_Punktkennung();
		}
		public AX_PunktkennungUntergegangen(XmlReader xmlR) : this(false)
		{
			ReadXmlNodes( "AX_PunktkennungUntergegangen", xmlR);
		}
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "punktkennung":
					punktkennung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PKN");
					_AlleAttribute.Add(punktkennung);
					break;
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		public override string Objektart { get { return "16002"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
	}
	public sealed class AX_Art_Punktkennung : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// The static constructor fills this once, and every instance shares it through
		/// InterneListe.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		
		static AX_Art_Punktkennung()
		{
			Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

			Liste.Add("1000", "Punktkennung - allgemein");
			Liste.Add("1100", "Punktkennung - Grenzpunkt");
			Liste.Add("1200", "Punktkennung - Besonderer Gebäudepunkt");
			Liste.Add("1300", "Punktkennung - Besonderer topographischer Punkt");
			Liste.Add("1400", "Punktkennung - Aufnahmepunkt");
			Liste.Add("1500", "Punktkennung - Sicherungspunkt");
			Liste.Add("1600", "Punktkennung - Sonstiger Vermessungspunkt");
			Liste.Add("1700", "Punktkennung - Besonderer Bauwerkspunkt");
		}

		/// <summary>
		/// New instances start with a key of four blanks until a read sets Schlüssel.
		/// </summary>
		public AX_Art_Punktkennung() : this("    ") { }

		/// <summary>
		/// The list is assigned to InterneListe here, as in AX_Art_Reservierung.
		/// </summary>
		private AX_Art_Punktkennung(string schlüssel) : base(schlüssel, "punktkennung", "PKN") { InterneListe = Liste; }
	}
}
