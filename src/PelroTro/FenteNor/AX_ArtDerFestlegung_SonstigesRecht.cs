/*
 * Code list for the kind of designation of other legal restrictions, keyed by four-digit strings
 * that each carry a short name. The static constructor fills one table once and every instance
 * points its InterneListe at it. The key itself is assigned afterwards through Schlüssel, as
 * AX_SonstigesRecht does when it parses its artDerFestlegung element.
 */
namespace PelroTro.FenteNor
{
	public sealed class AX_ArtDerFestlegung_SonstigesRecht : VelbeTra.FM_NAS_SchlüsselWerte
	{
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_ArtDerFestlegung_SonstigesRecht()
		{
			// Unlike the water-law lists, this table comes from the factory on
			// FM_NAS_AttributBase, and its entries carry only a key and a name, with no long
			// description.
			Liste = VelbeTra.FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("4100","Luftverkehrsgesetz");
			Liste.Add("4110","Bauschutzbereich");
			Liste.Add("4120","Beschränkter Bauschutzbereich");
			// Key 4200 is the one for which AX_SonstigesRecht picks its own area, point, line and
			// text signatures.
			Liste.Add("4200","Bundeskleingartengesetz");
			Liste.Add("4210","Dauerkleingarten");
			Liste.Add("4300","Berggesetz");
			Liste.Add("4301","Bodenbewegungsgebiet");
			Liste.Add("4302","Bruchfeld");
			Liste.Add("4310","Baubeschränkung");
			Liste.Add("4400","Reichsheimstättengesetz");
			Liste.Add("4410","Reichsheimstätte");
			Liste.Add("4500","Schutzbereichsgesetz");
			Liste.Add("4510","Schutzbereich");
			Liste.Add("4600","Eisenbahnneuordnungsgesetz");
			Liste.Add("4610","Übergabebescheidverfahren");
			Liste.Add("4710","Baubeschränkungen durch Richtfunkverbindungen");
			// AX_SonstigesRecht matches key 4720 and shows the fixed text Truppenübungsplatz
			// instead of the listed name.
			Liste.Add("4720","Truppenübungsplatz, Standortübungsplatz");
			Liste.Add("4800","Vermessungs- und Katasterrecht");
			Liste.Add("4810","Schutzfläche Festpunkt");
			Liste.Add("4811","Schutzfläche Festpunkt, 1 m Radius");
			Liste.Add("4812","Schutzfläche Festpunkt, 2 m Radius");
			Liste.Add("4813","Schutzfläche Festpunkt, 5 m Radius");
			Liste.Add("4814","Schutzfläche Festpunkt, 10 m Radius");
			Liste.Add("4815","Schutzfläche Festpunkt, 30 m Radius");
			Liste.Add("4820","Marksteinschutzfläche");
			Liste.Add("4830","Liegenschaftskatastererneuerung");
			Liste.Add("4900","Fischereirecht");
			Liste.Add("5100","Jagdkataster");
			Liste.Add("5200","Landesgrundbesitzkataster");
			Liste.Add("5300","Bombenblindgängerverdacht");
			Liste.Add("5400","Rieselfeld");
			Liste.Add("5500","Sicherungsstreifen");
			Liste.Add("5600","Grenzbereinigung");
			Liste.Add("5700","Hochwasserdeich");
			Liste.Add("5710","Hauptdeich, 1. Deichlinie");
			Liste.Add("5720","2. Deichlinie");
			Liste.Add("6000","Beregnungsverband");
			Liste.Add("7000","Weinlage");
			Liste.Add("7100","Weinbausteillage");
			Liste.Add("7200","Weinbergsrolle");
			Liste.Add("7300","Weinbausteilstlage");
			Liste.Add("8000","Benachteiligtes landwirtschaftliches Gebiet");
			Liste.Add("9100","Mitverwendung Hochwasserschutz, Oberirdische Anlagen");
			Liste.Add("9200","Mitverwendung Hochwasserschutz, Unterirdische Anlagen");
			Liste.Add("9300","Hafennutzungsgebiet");
			Liste.Add("9400","Hafenerweiterungsgebiet");
			Liste.Add("9500","Bohrung verfüllt");
			Liste.Add("9600","Zollgrenze");
			Liste.Add("9700","Belastung nach §7 Abs. 2 GBO");
			// AX_SonstigesRecht substitutes 9999 when no key is set, which sends the object down
			// the default signature branches.
			Liste.Add("9999","Sonstiges");
		}
		public AX_ArtDerFestlegung_SonstigesRecht()
			: this("    ")
		{ }
		/// <summary>
		/// Passes the XML element name artDerFestlegung and the short code ADF to the base;
		/// AX_SonstigesRecht asks for this text under the kind ADF.
		/// </summary>
		private AX_ArtDerFestlegung_SonstigesRecht(string schlüssel)
			: base(schlüssel, "artDerFestlegung", "ADF") 
		{
			this.InterneListe = AX_ArtDerFestlegung_SonstigesRecht.Liste;
		}

	}
}
