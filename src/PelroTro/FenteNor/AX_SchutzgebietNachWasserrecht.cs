/*
 * Holds one water-law protection area that is read from NAS XML and written back as AAA XML, and
 * provides its layer name and text presentation. The XML constructor first creates the two
 * code-list attributes and then calls ReadXmlNodes. AnalyseXML handles each element by its local
 * name, stores the value and records it in _AlleAttribute, or defers to the base. LayerRing,
 * GetPtoSignatur and Write_XML only read the stored attributes. They treat a code list as set when
 * IsSchlüssel is true and any other attribute as set when it is not null.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{


	/// <summary>
	/// In ALKIS modelliert als Fachobjektart AA_AXObjekt.AX_SchutzgebietNachWasserrecht
	/// Realisiert die folgenden Profile:
	///   Profil "technisch"
	///   Profil "AAA-Fachschema"
	/// </summary>
	
	public sealed class AX_SchutzgebietNachWasserrecht : AA_ZUSO
	{
		public AX_ArtDerFestlegung_SchutzgebietNachWasserrecht artDerFestlegung { get; set; }
		public AX_Dienststelle_Schluessel ausfuehrendeStelle { get; set; }
		public AX_Funktion_SchutzgebietNachWasserrecht funktion { get; set; }
		public IFM_NAS_StringAttribut name { get; set; }
		public IFM_NAS_StringAttribut nummerDesSchutzgebietes { get; set; }
		public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }



		public AX_SchutzgebietNachWasserrecht()
			: this(true)
		{ }

		public AX_SchutzgebietNachWasserrecht(bool leer):base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// The code-list attributes always exist after construction, so later members test
		/// IsSchlüssel rather than null; ausfuehrendeStelle, name, nummerDesSchutzgebietes and
		/// qualitaetsangaben stay null until their element is read.
		/// </summary>
		private void Initialize()
		{
			this.artDerFestlegung = new AX_ArtDerFestlegung_SchutzgebietNachWasserrecht();
			this.funktion = new AX_Funktion_SchutzgebietNachWasserrecht();

		}

		/// <summary>
		/// Passes false as leer, then reads the children of the AX_SchutzgebietNachWasserrecht
		/// element into the properties.
		/// </summary>
		public AX_SchutzgebietNachWasserrecht(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_SchutzgebietNachWasserrecht", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{

					case "artDerFestlegung":
						// The existing code-list object keeps its shared table and only takes the
						// element text as its key.
						this.artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
						this._AlleAttribute.Add(artDerFestlegung);
						break;
				
					case "ausfuehrendeStelle":
						this.ausfuehrendeStelle = new AX_Dienststelle_Schluessel(xmlR, "AFS");
						this._AlleAttribute.Add(ausfuehrendeStelle);
						break;
					case "funktion":
						funktion.Schlüssel = xmlR.ReadElementContentAsString();
						this._AlleAttribute.Add(funktion);
					break;
					case "name":
						this.name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
						this._AlleAttribute.Add(name);
					break;
					case "nummerDesSchutzgebietes":
						this.nummerDesSchutzgebietes = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SGN");
						this._AlleAttribute.Add(nummerDesSchutzgebietes);
					break;
					case "qualitaetsangaben":
						qualitaetsangaben =  AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "DAQ");         
						this._AlleAttribute.Add(qualitaetsangaben);
					break;
					default:
						// Any other element name goes to the base implementation.
						base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "71005"; }
		}
		//virtuelle Instanzvariable
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}


		///<summary>
		/// gibt den Layerbezeichner ohne System/ALKIS/ etc. für den Web-Publisher bzw. 
		/// den NAS-Reader (shape-Ausgabe) an.
		/// </summary>
				public override string LayerRing
		{
			get {
				string tmp = base.LayerRing;
				// Appends key and layer description of each code list that has a key, e.g. base
				// value B with artDerFestlegung 1510 and funktion 2111 gives B_1510_…_2111_…, each
				// key followed by its BeschreibungFürLayername.
				if(artDerFestlegung.IsSchlüssel)
				{
					tmp += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				}
				if(funktion.IsSchlüssel)
				{
					tmp += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
				}
				return tmp;
			}
		}

		public override bool IsPtoSignatur
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Maps the requested text kind to a signature number and a text. ADF uses 7861 with the
		/// code-list text, or Wasserschutzgebiet when no key is set. NAM uses 4144 with the name,
		/// and FreierText uses 4070 without text. Any other kind gets 4070, the kind followed by
		/// ??? as text, and a debug message.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			switch (art)
			{
				case "ADF":
					pto.Signatur = "7861";
					if(artDerFestlegung.IsSchlüssel)
						pto.Schriftinhalt = artDerFestlegung.Text;
					else
						pto.Schriftinhalt = "Wasserschutzgebiet";
				break;
				case "NAM":
				
					pto.Signatur = "4144";
					if(name != null)
						pto.Schriftinhalt = name.Text;
				break;
				case "FreierText":
					pto.Signatur = "4070";

				break;
				default:
					pto.Signatur = "4070";
					pto.Schriftinhalt = art + "???";

					NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_SCHUTZGEBIETNACHWASSERRECHT.GETPTOSIGNATUR", LogEventType.Debug, " Art: " + art+". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
				break;
			}
			return pto;
		}
		///<summary>
		/// gibt die XML-Repräsentation dieses Objektes als AAA-Ausgabe 
		///</summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(@"<adv:AX_SchutzgebietNachWasserrecht gml:id=""" + this.id + @""">");
			// Base content is written right after the opening tag. The attributes of this class
			// follow in a fixed order and are written only when set.
			base.Write_XML(xml_out, tabs);
			
			if(artDerFestlegung.IsSchlüssel) 
				artDerFestlegung.Write_XML(xml_out, tabs);
			if(ausfuehrendeStelle != null)
				ausfuehrendeStelle.Write_XML(xml_out, tabs);
			
			if(funktion.IsSchlüssel)
				funktion.Write_XML(xml_out, tabs);
			if(name != null)
				name.Write_XML(xml_out, tabs);
			if(nummerDesSchutzgebietes != null)
				nummerDesSchutzgebietes.Write_XML(xml_out, tabs);
			if(qualitaetsangaben != null)
				qualitaetsangaben.Write_XML(xml_out, tabs);
			xml_out.AppendLine(@"</adv:AX_SchutzgebietNachWasserrecht>");
		}



	}
}
