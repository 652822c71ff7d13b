/*
 * Models one land-use area object that is read from XML, written back as XML, and asked for
 * display and classification values. The constructor chain creates the funktion and zustand
 * holders and registers text-label handlers before any XML is read, so that AnalyseXML can store
 * codes into them. Almost every other member branches on funktion.Schlüssel, but only when
 * funktion.Valid holds. They derive from it layer names, description text, six- and eight-digit
 * classification keys, symbol numbers and label text. Several getters also write shared base
 * fields (_NutzungsartNRWSchlüssel, _NutzungsartNRWBeschreibung, _NutzungsartSNSchlüssel), so each
 * call overwrites what an earlier call left there.
 */
using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// Sealed subclass; the base supplies id, the shared result fields, the handler table and the
	/// reporting helpers used below.
	/// </summary>
	public sealed class AX_SportFreizeitUndErholungsflaeche : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
                /// <summary>
                /// Code holder filled from the "funktion" element; its Valid flag gates every
                /// code-based branch in this class.
                /// </summary>
                public AX_Funktion_SportFreizeitUndErholungsflaeche funktion { get; set; }
                /// <summary>
                /// Free-text name; stays null when the XML has no name element, and every reader of
                /// it checks for null first.
                /// </summary>
                public string name { get; set; }
                /// <summary>
                /// Second code holder, used for layer names, the additional description and XML
                /// output.
                /// </summary>
                public AX_Zustand_SportFreizeitUndErholungsflaeche zustand { get; set; }

		/// <summary>
		/// Parameterless construction passes true for leer to the base.
		/// </summary>
		public AX_SportFreizeitUndErholungsflaeche()
			: this(true)
		{
		}

		/// <summary>
		/// Initialize runs after the base constructor, so funktion and zustand exist before any XML
		/// parsing or getter touches them.
		/// </summary>
		public AX_SportFreizeitUndErholungsflaeche(bool leer)
			: base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
                        // Both holders are created empty here; AnalyseXML later sets only their
                        // Schlüssel.
                        funktion = new AX_Funktion_SportFreizeitUndErholungsflaeche();
                        zustand = new AX_Zustand_SportFreizeitUndErholungsflaeche();
                        // Registers label handlers under the keys "FKT" and "NAM", bound to this
                        // instance's methods below.
                        m_JumpTablePto.Add("FKT", GetPtoSignatur_FKT);
                        m_JumpTablePto.Add("NAM", GetPtoSignatur_NAM);
		}

		/// <summary>
		/// Chains through this(false), so Initialize has already run before ReadXmlNodes is handed
		/// the element name and reader.
		/// </summary>
		public AX_SportFreizeitUndErholungsflaeche(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_SportFreizeitUndErholungsflaeche", xmlR);
		}

		/// <summary>
		/// Handles one element by its local name; any element not listed here goes to the base
		/// implementation.
		/// </summary>
		override public void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
                                case "funktion":
					// Only the code string is stored; the holder's Valid, Text and Beschreibung
					// are read from the holder later and are not set here.
					funktion.Schlüssel = xmlR.ReadElementContentAsString();
					break;
                                case "name":
					name = xmlR.ReadElementContentAsString();
					break;
                                case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					break;
                                // This element's content is not kept; Read only advances the
                                // reader past the current node.
                                case "inversZu_dientZurDarstellungVon_AP_Darstellung":
					xmlR.Read();
					break;
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}

		
		/// <summary>
		/// Fixed object-type code returned for every instance.
		/// </summary>
		override public string Objektart { get { return "41008"; } }
		override public string Objekt_Kurzbezeichnung { get { return ""; } }

		/// <summary>
		/// Appends code and layer-name text for each valid holder to the base name, funktion first.
		/// Example: base "L", funktion "4100" valid, zustand invalid gives "L_4100_" plus
		/// funktion.BeschreibungFürLayername.
		/// </summary>
		override public string LayerRing
		{
			get
			{
				String erg = base.LayerRing;

                                if(funktion.Valid)
                                {
                                  erg += "_" + funktion.Schlüssel + "_" + funktion.BeschreibungFürLayername;
                                }
                                if(zustand.Valid)
                                {
                                  erg += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
                                }
				return erg;
			}
		}
                public override string NutzungsartAllgemein { get { return "Sport-, Freizeit- und Erholungsfläche";  } }
		/// <summary>
		/// Joins name and zustand.Text with one space. Examples: name "A" and valid zustand text
		/// "T" give "A T"; no name gives "T"; neither gives null.
		/// </summary>
		public override string NutzungsartZusatz 
                { 
                  get 
                  { 
                    String sZusatz = null;
                    if (name != null) 
                      sZusatz = name;    

                    if (zustand.Valid)
                    {
                      if (sZusatz == null)
                        sZusatz = zustand.Text;
                      else
                        sZusatz += (" " + zustand.Text);
                    }

                    return sZusatz;
                  } 
                }
                /// <summary>
                /// Starts from the general text and replaces it with funktion.Beschreibung when
                /// funktion is valid; the result is also left in the shared field.
                /// </summary>
                public override string NutzungsartNRWBeschreibung
                {
                        get
                        {
                                _NutzungsartNRWBeschreibung = this.NutzungsartAllgemein;

                                if (funktion.Valid)
                                        _NutzungsartNRWBeschreibung = funktion.Beschreibung;

                                return _NutzungsartNRWBeschreibung;
                        }
                }

                /// <summary>
                /// Maps each listed code to a five-digit key made of "18" and the code's last three
                /// digits, for example 4001 to 18001 and 4331 to 18331. An invalid funktion leaves
                /// "18000" unreported.
                /// </summary>
                public override string NutzungsartNRWSchlüssel6()
                {
                    _NutzungsartNRWSchlüssel = "18000";
                    if (funktion.Valid)
                    {
                        string sFunktion = funktion.Schlüssel;

                        switch (sFunktion)
                        {
                            case "4001":
                                _NutzungsartNRWSchlüssel = "18001";
                                break;
                            case "4100":
                                _NutzungsartNRWSchlüssel = "18100";
                                break;
                            case "4101":
                                _NutzungsartNRWSchlüssel = "18101";
                                break;
                            case "4110":
                                _NutzungsartNRWSchlüssel = "18110";
                                break;
                            case "4120":
                                _NutzungsartNRWSchlüssel = "18120";
                                break;
                            case "4130":
                                _NutzungsartNRWSchlüssel = "18130";
                                break;
                            case "4140":
                                _NutzungsartNRWSchlüssel = "18140";
                                break;
                            case "4150":
                                _NutzungsartNRWSchlüssel = "18150";
                                break;
                            case "4160":
                                _NutzungsartNRWSchlüssel = "18160";
                                break;
                            case "4170":
                                _NutzungsartNRWSchlüssel = "18170";
                                break;
                            case "4200":
                                _NutzungsartNRWSchlüssel = "18200";
                                break;
                            case "4210":
                                _NutzungsartNRWSchlüssel = "18210";
                                break;
                            case "4211":
                                _NutzungsartNRWSchlüssel = "18211";
                                break;
                            case "4220":
                                _NutzungsartNRWSchlüssel = "18220";
                                break;
                            case "4230":
                                _NutzungsartNRWSchlüssel = "18230";
                                break;
                            case "4240":
                                _NutzungsartNRWSchlüssel = "18240";
                                break;
                            case "4250":
                                _NutzungsartNRWSchlüssel = "18250";
                                break;
                            case "4260":
                                _NutzungsartNRWSchlüssel = "18260";
                                break;
                            case "4270":
                                _NutzungsartNRWSchlüssel = "18270";
                                break;
                            case "4280":
                                _NutzungsartNRWSchlüssel = "18280";
                                break;
                            case "4290":
                                _NutzungsartNRWSchlüssel = "18290";
                                break;
                            case "4300":
                                _NutzungsartNRWSchlüssel = "18300";
                                break;
                            case "4301":
                                _NutzungsartNRWSchlüssel = "18301";
                                break;
                            case "4310":
                                _NutzungsartNRWSchlüssel = "18310";
                                break;
                            case "4320":
                                _NutzungsartNRWSchlüssel = "18320";
                                break;
                            case "4321":
                                _NutzungsartNRWSchlüssel = "18321";
                                break;
                            case "4330":
                                _NutzungsartNRWSchlüssel = "18330";
                                break;
                            case "4331":
                                _NutzungsartNRWSchlüssel = "18331";
                                break;
                            case "4400":
                                _NutzungsartNRWSchlüssel = "18400";
                                break;
                            case "4410":
                                _NutzungsartNRWSchlüssel = "18410";
                                break;
                            case "4420":
                                _NutzungsartNRWSchlüssel = "18420";
                                break;
                            case "4430":
                                _NutzungsartNRWSchlüssel = "18430";
                                break;
                            case "4431":
                                _NutzungsartNRWSchlüssel = "18431";
                                break;
                            case "4440":
                                _NutzungsartNRWSchlüssel = "18440";
                                break;
                            case "4450":
                                _NutzungsartNRWSchlüssel = "18450";
                                break;
                            case "4460":
                                _NutzungsartNRWSchlüssel = "18460";
                                break;
                            case "4470":
                                _NutzungsartNRWSchlüssel = "18470";
                                break;
                            // 9999 keeps the default key explicitly, so it is not reported as
                            // unknown.
                            case "9999":
                                _NutzungsartNRWSchlüssel = "18000";
                                break;
                            default:
                                // Unlisted codes are reported, and the method still returns the
                                // default "18000".
                                ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                                break;
                        }
                    }
                    return _NutzungsartNRWSchlüssel;
                }

                /// <summary>
                /// Eight-digit variant with its own code table, for example 4100 to 18010000, 4110
                /// to 18010100 and 4235 to 18020400. Codes such as 4001 or 4101 have no entry here
                /// and end up reported.
                /// </summary>
                public override string NutzungsartNRWSchlüssel7()
                {
                  _NutzungsartNRWSchlüssel = "18000000";
                  if (funktion.Valid)
                  {
                    string sFunktion = funktion.Schlüssel;

                    switch (sFunktion)
                    {
                      case "4100":
                        _NutzungsartNRWSchlüssel = "18010000";
                        break;
                      case "4110":
                        _NutzungsartNRWSchlüssel = "18010100";
                        break;
                      case "4140":
                        _NutzungsartNRWSchlüssel = "18010400";
                        break;
                      case "4200":
                        _NutzungsartNRWSchlüssel = "18020000";
                        break;
                      case "4210":
                        _NutzungsartNRWSchlüssel = "18020100";
                        break;
                      case "4220":
                        _NutzungsartNRWSchlüssel = "18020200";
                        break;
                      case "4230":
                        _NutzungsartNRWSchlüssel = "18020300";
                        break;
                      case "4235":
                        _NutzungsartNRWSchlüssel = "18020400";
                        break;
                      case "4240":
                        _NutzungsartNRWSchlüssel = "18020500";
                        break;
                      case "4250":
                        _NutzungsartNRWSchlüssel = "18020600";
                        break;
                      case "4260":
                        _NutzungsartNRWSchlüssel = "18020700";
                        break;
                      case "4270":
                        _NutzungsartNRWSchlüssel = "18020800";
                        break;
                      case "4275":
                        _NutzungsartNRWSchlüssel = "18020900";
                        break;
                      case "4280":
                        _NutzungsartNRWSchlüssel = "18021000";
                        break;
                      case "4290":
                        _NutzungsartNRWSchlüssel = "18021100";
                        break;
                      case "4295":
                        _NutzungsartNRWSchlüssel = "18021200";
                        break;
                      case "4300":
                        _NutzungsartNRWSchlüssel = "18030000";
                        break;
                      case "4310":
                        _NutzungsartNRWSchlüssel = "18030100";
                        break;
                      case "4320":
                        _NutzungsartNRWSchlüssel = "18030200";
                        break;
                      case "4330":
                        _NutzungsartNRWSchlüssel = "18030300";
                        break;
                      case "4400":
                        _NutzungsartNRWSchlüssel = "18040000";
                        break;
                      case "4410":
                        _NutzungsartNRWSchlüssel = "18040100";
                        break;
                      case "4420":
                        _NutzungsartNRWSchlüssel = "18040200";
                        break;
                      case "4430":
                        _NutzungsartNRWSchlüssel = "18040300";
                        break;
                      case "4440":
                        _NutzungsartNRWSchlüssel = "18040400";
                        break;
                      case "4450":
                        _NutzungsartNRWSchlüssel = "18040500";
                        break;
                      case "4460":
                        _NutzungsartNRWSchlüssel = "18040600";
                        break;
                      case "4470":
                        _NutzungsartNRWSchlüssel = "18040700";
                        break;
                      // Unlike the six-digit method, 9999 falls through to default, so it is
                      // reported and the result stays "18000000".
                      case "9999":
                      default:
                        ReportNutzungsartNRWSchlüssel("FKT", funktion.Schlüssel);
                        break;
                    }
                  }
                  return _NutzungsartNRWSchlüssel;
                }

                /// <summary>
                /// Returns "SE" unless a valid funktion has code 4400, which gives "GRÜ".
                /// </summary>
                public override string NutzungsartSNSchlüssel
                {
                        get
                        {
                                _NutzungsartSNSchlüssel = "SE";

                                if (funktion.Valid)
                                {
                                        string sFunktion = funktion.Schlüssel;

                                        // Side effect: a valid funktion also overwrites the shared
                                        // _NutzungsartNRWBeschreibung with funktion.Beschreibung
                                        // whenever this key is read.
                                        _NutzungsartNRWBeschreibung = funktion.Beschreibung;

                                        switch (sFunktion)
                                        {
                                                case "4400":
                                                        _NutzungsartSNSchlüssel = "GRÜ";
                                                        break;
                                                default:
                                                        break;
                                        }
                                }

                                return _NutzungsartSNSchlüssel;
                        }
                }

		/// <summary>
		/// Writes the element in a fixed order: opening tag with id, base content, funktion, name,
		/// zustand, closing tag. The tabs argument is passed on to the parts but not used for this
		/// element's own lines.
		/// </summary>
		override public void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<adv:AX_SportFreizeitUndErholungsflaeche gml:id=\"" + this.id + "\">");

			base.Write_XML(xml_out, tabs);

			funktion.Write_XML(xml_out, tabs);

                        if (name != null)
                          xml_out.AppendLine("	<adv:name>" + System.Security.SecurityElement.Escape(name) + "</adv:name>");

			zustand.Write_XML(xml_out, tabs);

			xml_out.AppendLine("</adv:AX_SportFreizeitUndErholungsflaeche>");
		}

		/// <summary>
		/// Always sets the area and line symbols; a point symbol, and sometimes an area positioning
		/// rule, is added only for the codes listed below.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur
		{
			get
			{
				FM_ALKIS_SignaturNummern erg = new FM_ALKIS_SignaturNummern();

				erg.FlächenSignaturName = "1405";
				erg.LinienSignaturName = "2515";

				if (funktion.Valid)
				{
					String sFunktion = funktion.Schlüssel;

					switch (sFunktion)
					{
						case "4330":
						case "4331":
							erg.PunktSignaturName = "3412";
							break;
						case "4400":
						case "4410":
							// AA_Objekt.IsRP selects the "RP"-prefixed symbol for 4400 and 4410;
							// the positioning rule is the same either way.
							erg.PunktSignaturName = (AA_Objekt.IsRP) ? "RP3413" : "3413";
							erg.PositionierungsregelFläche = "1105";
							break;
						case "4420":
							erg.PunktSignaturName = (AA_Objekt.IsRP) ? "RP3415" : "3415";
							erg.PositionierungsregelFläche = "1105";
							break;
						case "4430":
						case "4431":
							erg.PunktSignaturName = "3417";
							break;
						case "4440":
							erg.PunktSignaturName = "3419";
							break;
						// The only case that sets positioning rule 1100 rather than 1105.
						case "4460":
							erg.PunktSignaturName = "3421";
							erg.PositionierungsregelFläche = "1100";
							break;
						case "4470":
							erg.PunktSignaturName = "3423";
							break;
					}
					
				}
				return erg;
			}
		}

		/// <summary>
		/// Handles only the "FKT" kind; any other kind, an invalid funktion or an unlisted code is
		/// reported, and a new PPO_Signatur is returned with nothing set by this method.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(String ppoart)
		{
			PPO_Signatur erg;

			erg = new PPO_Signatur();

			if (ppoart == "FKT")
			{
				if (funktion.Valid)
				{
					String sFunktion = funktion.Schlüssel;

					switch (sFunktion)
					{
						case "4210":
							erg.Signatur = "3410";
							break;
						case "4211":
							erg.Signatur = "3410";
							break;
						case "4220":
							erg.Signatur = "3411";
							break;
						case "4330":
							erg.Signatur = "3412";
							break;
						case "4331":
							erg.Signatur = "3412";
							break;
						case "4400":
							erg.Signatur = (AA_Objekt.IsRP) ? "RP3413" : "3413";
							erg.Positionierungsregel = "1105";
							break;
						// 4410 yields "3413" regardless of IsRP, unlike 4400 here and unlike 4410
						// in PosSignatur.
						case "4410":
							erg.Signatur = "3413";
							erg.Positionierungsregel = "1105";
							break;
						case "4420":
							erg.Signatur = (AA_Objekt.IsRP) ? "RP3415" : "3415";
							erg.Positionierungsregel = "1105";
							break;
						case "4430":
							erg.Signatur = "3417";
							break;
						case "4431":
							erg.Signatur = "3417";
							break;
						case "4440":
							erg.Signatur = "3419";
							break;
						case "4460":
							erg.Signatur = "3421";
							erg.Positionierungsregel = "1100";
							break;
						case "4470":
							erg.Signatur = "3423";
							break;
						default:
							// Unknown codes are reported with the actual code; the two branches
							// below pass the placeholder "____" instead.
							ReportGetPpoSignatur(ppoart, sFunktion);
							break;
					}
				}
				else
				{
					ReportGetPpoSignatur(ppoart, "____");
				}
			}
			else
			{
				ReportGetPpoSignatur(ppoart, "____");
			}

			return erg;
		}

		/// <summary>
		/// Registered under "FKT". For a valid funktion, the symbol is set to "4140" and the label
		/// defaults to funktion.Beschreibung; the cases below override that text for some codes.
		/// </summary>
		public void GetPtoSignatur_FKT(PTO_Signatur _PtoSignatur)
		{
			if (funktion.Valid)
			{
				_PtoSignatur.Signatur = "4140";
				_PtoSignatur.Schriftinhalt = funktion.Beschreibung;
				switch (funktion.Schlüssel)
				{
					case "4100":
						_PtoSignatur.Schriftinhalt = "Sportanlage";
						break;
					case "4101":
						_PtoSignatur.Schriftinhalt = "Sportanlage";
						break;
					// 4230, 4290 and 4300, like every unlisted code, keep funktion.Beschreibung as
					// the label.
					case "4230":
						break;
					case "4260":
						_PtoSignatur.Schriftinhalt = "Autokino; Freilichtkino";
						break;
					case "4290":
						break;
					case "4300":
						break;
					case "4301":
						_PtoSignatur.Schriftinhalt = "Erholungsfläche";
						break;
					case "4320":
						_PtoSignatur.Schriftinhalt = "Bad";
						break;
					case "4321":
						_PtoSignatur.Schriftinhalt = "Bad";
						break;
				}
			}
			else
			{
				// Without a valid funktion, only the label text is set; Signatur keeps whatever
				// value the caller's object already had.
				_PtoSignatur.Schriftinhalt = "Sportanlage";
			}
		}

		/// <summary>
		/// Registered under "NAM". It always sets symbol "4141" but changes the label only when a
		/// name exists, so a null name leaves the caller's text as it was.
		/// </summary>
		public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
		{
			_PtoSignatur.Signatur = "4141";

                        if (name != null)
				_PtoSignatur.Schriftinhalt = name;
		}
	}


}
