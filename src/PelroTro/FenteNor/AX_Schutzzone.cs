/*
 * Holds a zone of a protection area with one code-list attribute, read from NAS XML and written
 * back as AAA XML. Its text presentation can borrow the name of the protection area it belongs to.
 * That area is reached through the _istTeilVon relation and recognized by its class name.
 */
using System.Text;
using System.Xml;

namespace PelroTro.FenteNor
{
	public sealed class AX_Schutzzone : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
	{


		public AX_Zone_Schutzzone zone { get; set; }

		public AX_Schutzzone()
			: this(true)
		{ }

		public AX_Schutzzone(bool leer): base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			// The zone always exists, so LayerRing and GetPtoSignatur test IsSchlüssel rather than
			// null.
			this.zone = new AX_Zone_Schutzzone();

		}


		public AX_Schutzzone(XmlReader xmlR)
			: this(false)
		{
			this.ReadXmlNodes("AX_Schutzzone", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{

					case "zone":
						zone.Schlüssel = xmlR.ReadElementContentAsString();
						break;
				
					default:
						base.AnalyseXML(xmlR);
					break;
			}
		}

		public override string Objektart
		{
			get { return "71012"; }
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
				if(zone.IsSchlüssel)
				{
					tmp += "_" + zone.Schlüssel + "_" + zone.BeschreibungFürLayername;
				}
				return tmp;}
		}

		///<summary>
		/// gibt die XML-Repräsentation dieses Objektes als AAA-Ausgabe 
		///</summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(@"<adv:AX_Schutzzone gml:id=""" + this.id + @""">");
			base.Write_XML(xml_out, tabs);
			// Written unconditionally with the current Schlüssel, unlike the optional attributes
			// of the sibling classes.
			xml_out.AppendLine(@"	<adv:zone>" + zone.Schlüssel + @"</adv:zone>");
			xml_out.AppendLine(@"</adv:AX_Schutzzone>");
		}

		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
            // No point, line or area signature name is assigned here.
            FM_ALKIS_SignaturNummern tmp = new FM_ALKIS_SignaturNummern();
				return tmp;
			}
		} //override

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			// Every text kind uses signature 4100, and only the text differs. FreierText shows the
			// zone description when a key is set, and NAM shows the name of the parent protection
			// area. Any other kind goes to ReportGetPtosignatur.
			pto.Signatur = "4100";
			switch (art)
			{
				case "FreierText":
					if(zone.IsSchlüssel)
						pto.Schriftinhalt = zone.Beschreibung;
				break;
				case "NAM":
					string namesg = this._GetNameDesSchutzgebietes();
					if(namesg != null)
						pto.Schriftinhalt = namesg;				
				break;
				default:
					this.ReportGetPtosignatur(art, pto);
				break;
			}
			return pto;
		} //override
		
		/// <summary>
		/// Returns the name text of the object held by _istTeilVon when it is an
		/// AX_SchutzgebietNachWasserrecht or an AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
		/// that has a name. It returns null otherwise, and also when the relation is null or empty,
		/// so GetPtoSignatur leaves the text unset.
		/// </summary>
		private string _GetNameDesSchutzgebietes()
		{
			string tmp = null;
			if(this._istTeilVon != null)
			{
				if(this._istTeilVon.Count > 0)
				{
					IAA_Objekt obj = this._istTeilVon.Objekt;
					if(obj.Objekt_Klassenname == "AX_SchutzgebietNachWasserrecht")
					{
						AX_SchutzgebietNachWasserrecht sg = (AX_SchutzgebietNachWasserrecht)obj;
						if(sg.name != null)
							tmp = sg.name.Text;
					} //AX_SchutzgebietNachWasserrecht
					else if(obj.Objekt_Klassenname == "AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht")
					{
						AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht sg = (AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht)obj;
						if(sg.name != null)
							tmp = sg.name.Text;
					} //AX_SchutzgebietNachNaturUmweltOderBodenschutzrecht
				} //<> 0
			} //<> null
			return tmp;
		}

	}
}
