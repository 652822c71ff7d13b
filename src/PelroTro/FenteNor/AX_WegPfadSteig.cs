/*
 * Models a way, path or climbing path feature. The XML constructor runs Initialize through
 * this(false), creating the art and markierung key objects and the regionalsprachen collection,
 * then reads the elements. AnalyseXML stores name and bezeichnung as plain strings, art and
 * markierung as key strings, and wraps the rest as attributes registered in _AlleAttribute.
 * Write_XML writes keys only when Valid and values only when not null, and writes every collected
 * regional language. LayerRing and all signature methods derive their output from the art key,
 * falling back to defaults and warnings for keys they do not list.
 */
using System.Text;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Weg, Pfad, Steig
	/// </summary>
	public sealed class AX_WegPfadSteig : AX_BauwerkeEinrichtungenUndSonstigeAngabenMitEigenenPräsentationsregeln
	{
		/// <summary>
		/// Art
		/// </summary>
		public AX_Art_WegPfadSteig art { get; set; }
		// Liste (siehe unten)

		/// <summary>
		/// Name des Weges, Pfades oder Steiges
		/// </summary>
		public string name { get; set; }
		// Standardwert: keiner
		// Identifikator: NAM

		/// <summary>
		/// Markierung
		/// </summary>
		public AX_Markierung_WegPfadSteig markierung { get; set; }
		// Liste (siehe unten)
		// Standardwert: Nicht gekennzeichnet

		/// <summary>
		/// Bezeichnung
		/// </summary>
		/// <remarks>
		/// Lange Bezeichnung
		/// </remarks>
		public string bezeichnung { get; set; }
		// Standardwert: keiner

		/// <summary>
		/// Regionalsprache
		/// </summary>
		/// <remarks>
		/// untergeordnete Entität Name
		/// </remarks>
		public IFM_NAS_StringAttribut regionalsprache { get; set; }
		/// <summary>
		/// Liste wird gefüllt, wenn mehrere Regionalsprachen auftauchen
		/// </summary>
		private IFM_NAS_StringAttribute regionalsprachen; 

		/// <summary>
		/// Breite des Verkehrsweges
		/// </summary>
		/// <remarks>
		/// untergeordnete Entität Name
		/// Standardwert: 0
		/// </remarks>
		public IFM_NAS_IntegerAttribut breiteDesVerkehrsweges { get; set; }

		/// <summary>
		/// Straßenschlüssel
		/// </summary>
		/// <remarks>
		/// untergeordnete Entität Name
		/// Standardwert: 0
		/// </remarks>
		public IFM_NAS_StringAttribut strassenschluessel { get; set; }

		public AX_WegPfadSteig()
			: this(true)
		{
		}

		/// <summary>
		/// Both the empty and the XML constructors pass through here, so art, markierung and
		/// regionalsprachen are never null afterwards.
		/// </summary>
		public AX_WegPfadSteig(bool leer)
			: base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			this.art = new AX_Art_WegPfadSteig();
			this.markierung = new AX_Markierung_WegPfadSteig();

			// This private collection gathers every regional-language element. The public property
			// keeps only the last one read.
			regionalsprachen = gml_Object.GetStringAttribute();
		}

		public AX_WegPfadSteig(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_WegPfadSteig", xmlR);
		}

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "art":
					this.art.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "name":
					// Kept as a raw string, not an attribute, so it is not added to _AlleAttribute
					// and is escaped again when written.
					this.name = xmlR.ReadElementContentAsString();
					break;

				case "markierung":
					this.markierung.Schlüssel = xmlR.ReadElementContentAsString();
					break;

				case "bezeichnung":
					this.bezeichnung = xmlR.ReadElementContentAsString();
					break;

				case "regionalsprache":
					// Each element overwrites regionalsprache but is also appended to
					// regionalsprachen, so Write_XML outputs all of them in reading order.
					regionalsprache = gml_Object.GetFM_NAS_StringAttribut(xmlR, "RGS");
					_AlleAttribute.Add(regionalsprache);
					regionalsprachen.Add(regionalsprache);
					break;

				case "breiteDesVerkehrsweges":
					breiteDesVerkehrsweges = gml_Object.GetFM_NAS_IntegerAttribut(xmlR, "BRV");
					_AlleAttribute.Add(breiteDesVerkehrsweges);
					break;

				case "strassenschluessel":
					strassenschluessel = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SSS");
					_AlleAttribute.Add(strassenschluessel);
					break;

				default:
					{
						base.AnalyseXML(xmlR);
						break;
					}
			}
		}

		#region gemeinsame Member

		public override string Objektart { get { return "53003"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }

		public override string LayerRing
		{
			get
			{
				// art is appended first, then markierung. Example: with both valid, the result is
				// the base value, "_1106_" and its layer description, then "_1401_" and its layer
				// description.
				string _LayerRing = base.LayerRing;
				if (this.art.Valid)
				{
					_LayerRing += "_" + this.art.Schlüssel + "_" + this.art.BeschreibungFürLayername;
				}
				if (this.markierung.Valid)
				{
					_LayerRing += "_" + this.markierung.Schlüssel + "_" + this.markierung.BeschreibungFürLayername;
				}
				return _LayerRing;
			}
		}

		#endregion // Member
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_WegPfadSteig gml:id=\"" + base.id + "\">");
			base.Write_XML(xml_out, tabs);
			// A key that is still the four-space default or otherwise not Valid is left out of the
			// output.
			if (this.art.Valid)
			{
				this.art.Write_XML(xml_out, tabs);
			}
			if (name != null)
			{
				// SecurityElement.Escape replaces &, <, >, quotes and apostrophes with entities,
				// so the text cannot break the element. The line is written with a single fixed
				// tab, not with tabs.
				xml_out.AppendLine("\t<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");
			}
			if (this.markierung.Valid)
			{
				this.markierung.Write_XML(xml_out, tabs);
			}
			if (bezeichnung != null)
			{
				xml_out.AppendLine("\t<adv:bezeichnung>" + System.Security.SecurityElement.Escape(bezeichnung) + "</adv:bezeichnung>");
			}

			foreach (IFM_NAS_StringAttribut regio in regionalsprachen)
			{
				regio.Write_XML(xml_out, tabs);
			}


			if (breiteDesVerkehrsweges != null)
			{
				breiteDesVerkehrsweges.Write_XML(xml_out, tabs);
			}
			if (strassenschluessel != null)
			{
				// The road key is indented one tab deeper than the other attributes.
				strassenschluessel.Write_XML(xml_out, tabs + "\t");
			}

			xml_out.AppendLine("</adv:AX_WegPfadSteig>");
		}
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
		#region PointOfPosition
        
			get
			{
				FM_ALKIS_SignaturNummern PosSymbol = new FM_ALKIS_SignaturNummern();
				string artschlüssel;
				// A missing or invalid art is treated as 1103, so it gets the footpath signatures
				// without a warning.
				if (this.art.Valid)
					artschlüssel = this.art.Schlüssel;
				else
					artschlüssel = "1103";

				switch (artschlüssel)
				{
					case "1103":   // Fußweg
					case "1105":   // Karren- und Ziehweg
					case "1106":   // Radweg
					case "1107":   // Reitweg
					case "1110":   // Rad- und Fußweg      
						PosSymbol.FlächenSignaturName = "1542";
						PosSymbol.LinienSignaturName = "2535";
						break;
					case "1108": // Watten
						PosSymbol.FlächenSignaturName = "1543";
						PosSymbol.LinienSignaturName = "2537";
						break;
					case "1109":   // Steig im Gebirge
						// Only a line signature is set, so the area signature stays empty.
						PosSymbol.LinienSignaturName = "2539";
						break;
					case "1111":
						PosSymbol.FlächenSignaturName = "1542";
						PosSymbol.LinienSignaturName = "2535";
						break;
					case "9999":
						// Only an area signature is set for this key.
						PosSymbol.FlächenSignaturName = "1536";
						break;
					default:
						{
							// An unlisted key, for example 1104, gets the footpath signatures and
							// a warning carrying the key and this object's id.
							PosSymbol.FlächenSignaturName = "1542";
							PosSymbol.LinienSignaturName = "2535";
							NAS_Utility.ReportMessages("AX_WEGPFADSTEIG.AX_WEGPFADSTEIG.POSSIGNATUR.GET", LogEventType.Warning,
								" Art: " + artschlüssel + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.", this.id);
						}
						break;
				}

				return PosSymbol;
			}
			#endregion PointOfPosition
          }
        public override PPO_Signatur GetPpoSignatur(string art)
        {
            PPO_Signatur ppo = new PPO_Signatur();

            // A three-space art is normalised to "ART", so both forms reach the same branch.
            if (art == "   ")
                art = "ART";

            // Any other art, or an invalid art key, returns a PPO_Signatur with Signatur left
            // unset.
            if (art == "ART")
            {
                if (this.art.Valid)
                {
                    switch (this.art.Schlüssel)
                    {
                        case "1106":    //Radweg
                            ppo.Signatur = "3426";
                            break;
                        case "1107":    //Reitweg
                            ppo.Signatur = "3430";
                            break;
                        case "1110":    //Rad u. Fußweg
                            ppo.Signatur = "3428";
                            break;
                        case "1111":   // Skaterstrecke
                            ppo.Signatur = "3576";
                            break;
                        default:
                            // Example: key 1103 reaches this branch, gets the cycle-path symbol
                            // 3426 and logs a warning.
                            ppo.Signatur = "3426";
                            NAS_Utility.ReportMessages("PELROTRO.FENTENOR.AX_WEGPFADSTEIG.GETPPOSIGNATUR", LogEventType.Warning,
                                " Art: " + this.art.Schlüssel + ". Für diese Art ist kein Symbol erfasst. Es wird ein Vorgabewert genommen.", this.id);
                            break;
                    }
                }
            }
            return ppo;
        }

		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur pto = new PTO_Signatur();
			switch (art)
			{
				case "ART":
					pto.Signatur = "4070";

					if (this.art.Valid)
					{
						// The label is the key's Beschreibung, and is set only when the key is
						// Valid.
						pto.Schriftinhalt = this.art.Beschreibung;
					}
					break;
				case "NAM":
					// Signature 4109 is set even when name is null. The text content then stays
					// unset.
					pto.Signatur = "4109";
					if (this.name != null)
					{
						pto.Schriftinhalt = this.name;
					}
					break;
				case "FreierText":
					pto.Signatur = "4070";
					break;
				default:
					// An unlisted art keeps 4070 and is passed to the base class for reporting.
					pto.Signatur = "4070";
					base.ReportGetPtosignatur(art, pto);
					break;

			}
			return pto;
		}
	}
    #region AX_Art_WegPfadSteig
    public sealed class AX_Art_WegPfadSteig : FM_NAS_SchlüsselWerte
    {
        /// <summary>
        /// The key list shared by every instance, filled once by the static constructor.
        /// </summary>
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        #region Wertliste
        static AX_Art_WegPfadSteig()
        {
             Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            Liste.Add("1103", "Fußweg", "'Fußweg' ist ein Weg, der auf Grund seines Ausbauzustandes nur von Fußgängern zu begehen ist.");
            Liste.Add("1105", "Karren- und Ziehweg", "Karrenweg ist ein Weg im Gebirge, der meist sehr steil ist und nur mit einem Gespann befahren werden kann. Ziehweg ist ein Weg, der der Holzabfuhr im Gebirge dient.");
            Liste.Add("1106", "Radweg", "'Radweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung für den Fahrradverkehr bestimmt ist.");
            Liste.Add("1107", "Reitweg", "'Reitweg' ist ein besonders ausgebauter Weg, auf dem ausschließlich das Reiten zugelassen ist.");
            Liste.Add("1108", "Wattenweg", "	");
            Liste.Add("1109", "(Kletter-)Steig im Gebirge", "'(Kletter-)Steig im Gebirge' ist ein stellenweise mit Drahtseilen gesicherter Pfad, der zur Überwindung besonders steiler Stellen mit Leitern versehen sein kann.");
            Liste.Add("1110", "Rad- und Fußweg", "'Rad- und Fußweg' ist ein Weg, der als besonders gekennzeichneter und abgegrenzter Teil einer Straße oder mit selbständiger Linienführung ausschließlich für den Fahrrad- und Fußgängerverkehr bestimmt ist.");
            Liste.Add("1111", "Skaterstrecke", "'Skaterstrecke' ist ein für Skater besonders ausgebauter asphaltierter Weg.");
        }
        #endregion

        public AX_Art_WegPfadSteig()
            : this("    ")
        {
        }

        /// <summary>
        /// Registers the element name "art" under the identifier ART and binds the shared list.
        /// </summary>
        private AX_Art_WegPfadSteig(string schlüssel)
            : base(schlüssel, "art", "ART")
        {
            InterneListe = Liste;
        }

    }
    #endregion  AX_Art_WegPfadSteig

    #region AX_Markierung_WegPfadSteig
    public sealed class AX_Markierung_WegPfadSteig : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
        #region Wertliste
        static AX_Markierung_WegPfadSteig()
        {
             Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

            // This two-argument Add stores no description text, unlike the three-argument entries
            // in the other lists.
            Liste.Add("1401", "Gekennzeichneter Wanderweg");
            Liste.Add("1402", "Gekennzeichneter Radwanderweg");
            Liste.Add("1403", "Gekennzeichnete Skaterstrecke");
        }
        #endregion

        public AX_Markierung_WegPfadSteig()
            : this("    ")
        {
        }

        /// <summary>
        /// Registers the element name "markierung" under the identifier MKG and binds the shared
        /// list.
        /// </summary>
        private AX_Markierung_WegPfadSteig(string schlüssel)
            : base(schlüssel, "markierung", "MKG")
        {
            InterneListe = Liste;
        }

    }
    #endregion AX_Markierung_WegPfadSteig
}
