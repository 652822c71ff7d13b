using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Objektart 53008 Bezeichnung: Einrichtungen für den Schiffsverkehr Typ: Punktobjekt Geometrieattribut: dientZurDarstellungVon, Point Präsentationsobjekt: AX_EinrichtungenFuerDenSchiffsverkehr#3151,3563,4081 *
	/// </summary>
	public sealed class AX_EinrichtungenFuerDenSchiffsverkehr : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Art des anderen Objektes:
		/// </summary>
		public AX_Art_EinrichtungenFuerDenSchiffsverkehr art { get; set; }
		/// <summary>
		/// Dieses Attribut beschreibt die in einem Kilometerstein angegebene Kilometrierung.
		/// </summary>
		public IFM_NAS_RealAttribut kilometerangabe { get; set; }
		/// <summary>
		/// Name des Bauwerks, der Einrichtung oder einer sonstigen Angabe:
		/// </summary>
		public IFM_NAS_StringAttribut name { get; set; }

		/// <summary>
		/// Objektart 53008 is a point object. The key in art selects point symbols, except for 1460
		/// and 9999, which also set an area style.
		/// </summary>
		public AX_EinrichtungenFuerDenSchiffsverkehr() : this(true) { }
		public AX_EinrichtungenFuerDenSchiffsverkehr(bool Leer) : base(Leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			art = new AX_Art_EinrichtungenFuerDenSchiffsverkehr();
		}
		/// <summary>
		/// Calls this(false) first so art exists before ReadXmlNodes dispatches the child elements.
		/// </summary>
		public AX_EinrichtungenFuerDenSchiffsverkehr(XmlReader xmlR) : this(false) { ReadXmlNodes(this.GetType().Name, xmlR); }

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					this._AlleAttribute.Add(art);
					break;
				case "kilometerangabe":
					// Only kilometerangabe and name may stay null. The output and label methods
					// check them for null.
					kilometerangabe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "KMA");
					this._AlleAttribute.Add(kilometerangabe);
					break;
				case "name":
					name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
					this._AlleAttribute.Add(name);
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		#region IAA_Objekt 
		/// <summary>
		/// Objektart dieser Klasse
		/// </summary>
		public override string Objektart
		{
			get { return "53008"; }
		}
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		public override string LayerRing
		{
			get
			{
				string schicht = base.LayerRing;
				// Without a valid art the base layer name is used unchanged.
				if (art.Valid)
					schicht += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				return schicht;
			}
		}
		#endregion IAA_Objekt 

		#region IGMLInterface
		/// <summary>
		/// Schreibt die GML-Datei als XML in den übergebenen Stringbuilder. Das Objekt nutzt dazu den Renderer. 
		/// </summary>
		/// <param name="xml_out">Stringbuilder in dem das GML gesammelt wird.</param>
		/// <param name="tabs">Einrückung der Ausgabe</param>
		public override void Write_XML(System.Text.StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(@"<adv:AX_EinrichtungenFuerDenSchiffsverkehr gml:id=""" + this.id + @""">");
			base.Write_XML(xml_out, tabs);
			// art is always written, even when it holds no valid key.
			art.Write_XML(xml_out, tabs);
			if (kilometerangabe != null)
				kilometerangabe.Write_XML(xml_out, tabs);
			if (name != null)
				name.Write_XML(xml_out, tabs);
			xml_out.AppendLine(@"</adv:AX_EinrichtungenFuerDenSchiffsverkehr>");
		}
		#endregion IGMLInterface

		#region Funktionen

		/// <summary>
		/// Umsetzung eines GetPosSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern F_Signatur = new FM_ALKIS_SignaturNummern();
				string artEinrichtung;
				if (art.Valid)
					artEinrichtung = art.Schlüssel; else
					artEinrichtung = "0000";
				if (artEinrichtung == "1410")
					F_Signatur.PunktSignaturName = "3589";
				else if (artEinrichtung == "1420")
					F_Signatur.PunktSignaturName = "3590";
				else if (artEinrichtung == "1430")
					F_Signatur.PunktSignaturName = "3556";
				else if (artEinrichtung == "1440")
					F_Signatur.PunktSignaturName = "3583";
				else if (artEinrichtung == "1450")
					F_Signatur.PunktSignaturName = "3584";
				else if (artEinrichtung == "1460")
				{
					// Anleger (1460) is drawn with area and line style 1544 and gets no point
					// symbol.
					F_Signatur.FlächenSignaturName = "1544";
					F_Signatur.LinienSignaturName = "1544";
				}
				else if (artEinrichtung == "9999")
				{
					// Sonstiges (9999) sets both area style 1544 and point symbol 3640.
					F_Signatur.FlächenSignaturName = "1544";
					F_Signatur.PunktSignaturName = "3640";
				}
				else
				{
					F_Signatur.FlächenSignaturName = "1410";
					F_Signatur.LinienSignaturName = "2518";
				}
				return F_Signatur;
			}
		}

		#region PPO_Signatur
		/// <summary>
		/// Umsetzung eines GetPpoSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// bekanntestes_Merkmal;name Zeichen:3589;Art == 1410;art/ AX_Art_EinrichtungenFuerDenSchiffsverkehr.Bake Nr. 6.5.8.1
		/// bekanntestes_Merkmal;name Zeichen:3590;Art == 1420;art/ AX_Art_EinrichtungenFuerDenSchiffsverkehr.Leuchtfeuer Nr. 6.5.8.1
		/// bekanntestes_Merkmal;name Zeichen:3556;Art == 1430;art/ AX_Art_EinrichtungenFuerDenSchiffsverkehr.Kilometerstein Nr. 6.5.25.1
		/// bekanntestes_Merkmal;name Zeichen:3583;Art == 1440;art/ AX_Art_EinrichtungenFuerDenSchiffsverkehr.Tafel an Gewaesser Nr. 6.5.18.2
		/// bekanntestes_Merkmal;name Zeichen:3584;Art == 1450;art/ AX_Art_EinrichtungenFuerDenSchiffsverkehr.Tafel mit Pricke in Quadrant Nr. 6.5.18.1
		/// bekanntestes_Merkmal;name Zeichen:3640;Art == 9999;art/ AX_Art_EinrichtungenFuerDenSchiffsverkehr.Sonstiges sonstiger Einrichtung für den Schiffsverkehr
		/// keine_Methode
		/// keine_Präsentation
		/// keine_Präsentation
		/// </summary>
		/// <param name="art">Abschnitt der Signatur (Signatur, Text- oder Linienfarbe)</param>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			////DummyWert
			///*	0000	nicht belegt	*/
			PPO_Signatur Signatur = new PPO_Signatur();
			// A three-space art is treated as "ART".
			if (art == "   ") art = "ART";
			if (art == "ART")
			{
				if (this.art.Valid)
				{
					string Art = this.art.Schlüssel;
					// This chain repeats the point symbols from PosSignatur. 1460 and invalid keys
					// return an empty signature.
					if (Art == "1410")
						Signatur.Signatur = "3589";
					else if (Art == "1420")
						Signatur.Signatur = "3590";
					else if (Art == "1430")
						Signatur.Signatur = "3556";
					else if (Art == "1440")
						Signatur.Signatur = "3583";
					else if (Art == "1450")
						Signatur.Signatur = "3584";
					else if (Art == "9999")
						Signatur.Signatur = "3640";
				}
			}
			return Signatur;
		}
		#endregion PPO_Signatur

		/// <summary>
		/// Umsetzung eines GetPtoSignatur-Rahmenwerkes zur Umsetzung im GUI
		/// bekanntestes_Merkmal;name Zeichen:4101;KMA
		/// bekanntestes_Merkmal;name Zeichen:4081;NAM
		/// keine_Methode
		/// keine_Präsentation
		/// keine_Präsentation
		/// </summary>
		/// <param name="art">Abschnitt der Signatur (Signatur, Text- oder Linienfarbe)</param>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur Signatur = new PTO_Signatur();
			switch (art)
			{
				case "KMA":
					Signatur.Signatur = "4101";
					if (kilometerangabe != null)
						Signatur.Schriftinhalt = kilometerangabe.Text;
					break;
				case "NAM":
					Signatur.Signatur = "4081";
					if (name != null)
						Signatur.Schriftinhalt = name.Text;
					break;
				default:
					Signatur.Signatur = "4081";
					// Unknown kinds fall back to 4081, the symbol used for name labels, and the
					// request is passed to ReportGetPtosignatur.
					ReportGetPtosignatur(art, Signatur);
					break;

			}
			return Signatur;
		}
		#endregion Funktionen
	}
}
