/*
 * Defines feature types that are built from a NAS XML stream, written back out as XML, and mapped
 * to ALKIS drawing signatures. Each feature pairs with one or more small key classes, and each key
 * class holds one static code list that all its instances share. The XmlReader constructor chains
 * through this(false), so the base constructor and Initialize run first and create the key
 * holders. Only then does ReadXmlNodes get the element name and reader, and AnalyseXML stores each
 * element it knows and passes all others to the base. The stored keys then drive LayerRing,
 * PosSignatur and GetPpoSignatur, and Write_XML emits the attributes again in a fixed order.
 */
using System.Collections.Generic;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor {
	/// <summary>
	/// Feature with a function key, a state key and an optional text designation, written with the
	/// asdkom: prefix.
	/// </summary>
	public sealed class KS_BauwerkImGewaesserbereich: AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
		public KS_Bauwerksfunktion_BauwerkImGewaesserbereich bauwerksfunktion { get; set; }
		/// <summary>
		/// Stays null until a bezeichnung element is read, because Initialize does not create it;
		/// Write_XML checks for null before writing it.
		/// </summary>
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public KS_Zustand_BauwerkImGewaesserbereich zustand { get; set; }

		#region Contructors/Destructors 
		/// <summary>
		/// Builds an empty object by forwarding true as leer.
		/// </summary>
		public KS_BauwerkImGewaesserbereich()
			: this(true)
		{}

		/// <summary>
		/// leer only goes to the base constructor; Initialize runs afterwards whatever its value
		/// is.
		/// </summary>
		public KS_BauwerkImGewaesserbereich(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Creates the key holders that AnalyseXML later fills through Schlüssel. Without them, the
		/// first bauwerksfunktion or zustand element would throw a NullReferenceException.
		/// </summary>
		private void Initialize()
		{
			bauwerksfunktion = new KS_Bauwerksfunktion_BauwerkImGewaesserbereich();
			zustand = new KS_Zustand_BauwerkImGewaesserbereich();
		}

		/// <summary>
		/// The chained this(false) completes the base constructor and Initialize before
		/// ReadXmlNodes starts reading, so the key holders already exist when elements arrive.
		/// </summary>
		public KS_BauwerkImGewaesserbereich(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("KS_BauwerkImGewaesserbereich", xmlR);
		}
		#endregion Contructors/Destructors


		#region XML-Ausgabe des Objektes 
		/// <summary>
		/// Called with the reader on one child element; the three known names are stored here, and
		/// any other name is passed to the base class unchanged.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				#region an ax_flurstueck angepasst
				case "bauwerksfunktion":
					// ReadElementContentAsString consumes the whole element, so each case reads it
					// exactly once. The same holder object is reused and only its key is replaced.
					bauwerksfunktion.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(bauwerksfunktion);
					break;
				case "bezeichnung":
					// A repeated bezeichnung element replaces the property each time, while
					// _AlleAttribute keeps every attribute that was read.
					bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
					break;
				#endregion an ax_flurstueck angepasst
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion XML-Ausgabe des Objektes 

		#region Merkmale 
		/// <summary>
		/// Fixed code for this feature type, also inserted into the report text that GetPpoSignatur
		/// builds.
		/// </summary>
		public override string Objektart
		{ get { return "59207"; }}

		public override string Objekt_Kurzbezeichnung
		{ get { return ""; } }
		#endregion Merkmale 

		#region Ausgabe ******************************* 
		#region Layer 
		/// <summary>
		/// Appends each key that is set to the base layer name. With function 1100 and state 4000
		/// the result is base + "_1100_" + its layer text + "_4000_" + its layer text; keys that
		/// are not set add nothing.
		/// </summary>
		public override string LayerRing
		{
			get
			{
				string l = base.LayerRing;
				if (bauwerksfunktion.IsSchlüssel) l += "_" + bauwerksfunktion.Schlüssel + "_" + bauwerksfunktion.BeschreibungFürLayername;
				if (zustand.IsSchlüssel) l += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				return l;
			}
		}

		#endregion Layer 

		#region NAS-Signaturen für ALKIS 
		/// <summary>
		/// Starts from default area, line and point names and then overrides some of them by the
		/// function key.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur {
			get {
				FM_ALKIS_SignaturNummern f = new FM_ALKIS_SignaturNummern();
				VelbeTra.FM_NAS_SchlüsselWerte tmpValue = this.bauwerksfunktion;
				f.FlächenSignaturName = "KS_3001";
				f.LinienSignaturName = "KS_2001";
				f.PunktSignaturName = "KS_1001";
		
				// The property has a public setter, so the holder may have been replaced by null;
				// in that case the defaults are returned.
				if (tmpValue != null)
				{
					string switchVar2 = tmpValue.Schlüssel;
					switch (switchVar2)
					{
						// Key 1100 only changes the line name, giving area KS_3001, line KS_2002
						// and point KS_1001.
						case "1100":
						{
							f.LinienSignaturName = "KS_2002";
							break;
						}
						// Key 1200 changes the point name to KS_1022; the line name stays KS_2001.
						case "1200":
						{
							f.PunktSignaturName = "KS_1022";
							f.LinienSignaturName = "KS_2001";
							break;
						}
					}
				}
				return f;
			}
		}
		#endregion NAS-Signaturen für ALKIS 

		#region ALKIS-Signaturen 
		/// <summary>
		/// Only the presentation kind "ART" is mapped; any other kind is reported and an empty
		/// PPO_Signatur is returned.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur r= new PPO_Signatur();
			switch (art)
			{
				#region ART
				case "ART":
				{
					// Reads Schlüssel without a null check, so this expects bauwerksfunktion to
					// still hold the object created in Initialize.
					string tmpValue = this.bauwerksfunktion.Schlüssel;
					// Uses the same point names as PosSignatur: KS_1022 for key 1200 and KS_1001
					// for every other key.
					if (tmpValue == "1200")
					{
						r.Signatur = "KS_1022";
					}
					else
					{
						r.Signatur = "KS_1001";
					}
					break;
				}
			#endregion ART
				default:
					// For kind "XYZ" the reported text is "Präs:PPO 59207 Art: XYZ".
					NAS_Utility.ReportUnbehandelteNAS_Tags(string.Format("{0}{1}{2}{3}{4}", "Präs:PPO ", this.Objektart, " Art: ", art, ""));
					break;
			}
			return r;
		}
		#endregion ALKIS-Signaturen 

		#region XML-Ausgabe
		/// <summary>
		/// Writes the opening tag with the gml:id, then the base content, function, designation and
		/// state. Child content gets one extra tab, while the tags of this element get none.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<asdkom:KS_BauwerkImGewaesserbereich gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out,tabs + "\t");
			this.bauwerksfunktion.Write_XML(xml_out,tabs + "\t","asdkom:");
			if (this.bezeichnung != null)
			{
				this.bezeichnung.Write_XML(xml_out, tabs + "\t");
			}
			this.zustand.Write_XML(xml_out,tabs + "\t","asdkom:");
			xml_out.AppendLine("</asdkom:KS_BauwerkImGewaesserbereich>"); 
		}
		#endregion XML-Ausgabe
		#endregion Ausgabe *******************************
	} // end class definition KS_BauwerkImGewaesserbereich

	/// <summary>
	/// Key holder for the function code. Its list is public and static, so every instance shares
	/// the same two entries.
	/// </summary>
	public sealed class KS_Bauwerksfunktion_BauwerkImGewaesserbereich: VelbeTra.FM_NAS_SchlüsselWerte {
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		/// <summary>
		/// Runs once per type before first use, filling the list that each constructor assigns to
		/// InterneListe.
		/// </summary>
		static KS_Bauwerksfunktion_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "Rohrdurchlass");
			Liste.Add("1200", "Einlass/Auslass");
		}

		/// <summary>
		/// New holders start with a key of four spaces; LayerRing relies on IsSchlüssel to decide
		/// whether a key has been set.
		/// </summary>
		public KS_Bauwerksfunktion_BauwerkImGewaesserbereich()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung 

		/// <summary>
		/// The second argument matches the element name that AnalyseXML handles; the third is the
		/// short code passed to the base class.
		/// </summary>
		private KS_Bauwerksfunktion_BauwerkImGewaesserbereich(string schlüssel)
			: base(schlüssel, "bauwerksfunktion", "BWF")
		{
			this.InterneListe= Liste;
		}
		#endregion Konstruktor und Initialisierung 

	} // end class definition KS_Bauwerksfunktion_BauwerkImGewaesserbereich

	/// <summary>
	/// Key holder for the state code. Its entries carry a long description as a third argument.
	/// </summary>
	public sealed class KS_Zustand_BauwerkImGewaesserbereich: VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Zustand_BauwerkImGewaesserbereich()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt; verlassen' bedeutet, dass sich 'Bauwerk im Gewässerbereich' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("4000", "Im Bau", "'Im Bau' bedeutet, dass 'Bauwerk im Gewässerbereich' noch nicht fertiggestellt ist.");
		}

		public KS_Zustand_BauwerkImGewaesserbereich()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung 

		private KS_Zustand_BauwerkImGewaesserbereich(string Schlüssel)
			: base(Schlüssel, "zustand", "ZUS")
		{
			this.InterneListe= Liste;
		}
		#endregion Konstruktor und Initialisierung 

	} // end class definition KS_Zustand_BauwerkImGewaesserbereich

	/// <summary>
	/// Feature for supply and disposal structures with a kind key, an optional designation and a
	/// state key.
	/// </summary>
	public sealed class KS_BauwerkAnlagenFuerVerUndEntsorgung: AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
		public KS_Art_BauwerkAnlagenFuerVerUndEntsorgung art { get; set; }
		public IFM_NAS_StringAttribut bezeichnung { get; set; }
		public KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung zustand { get; set; }

		#region Contructors/Destructors 
		public KS_BauwerkAnlagenFuerVerUndEntsorgung()
			: this(true)
		{}

		public KS_BauwerkAnlagenFuerVerUndEntsorgung(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// As in the other features, this(false) runs Initialize before ReadXmlNodes, so art and
		/// zustand exist when elements are read.
		/// </summary>
		public KS_BauwerkAnlagenFuerVerUndEntsorgung(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("KS_BauwerkAnlagenFuerVerUndEntsorgung", xmlR);
		}

		/// <summary>
		/// Creates the kind and state holders; bezeichnung stays null until it is read.
		/// </summary>
		private void Initialize()
		{
			#region von Flurstück abgeleitet
			art = new KS_Art_BauwerkAnlagenFuerVerUndEntsorgung();
			zustand = new KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung();
			#endregion von Flurstück abgeleitet
		} // end Initialize
		#endregion Contructors/Destructors


		#region XML-Ausgabe des Objektes 
		/// <summary>
		/// Same pattern as the other features: art, bezeichnung and zustand are stored and added to
		/// _AlleAttribute, and all other elements go to the base.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				#region an ax_flurstueck angepasst
				case "art":
					art.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(art);
					break;
				case "bezeichnung":
					bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				case "zustand":
					zustand.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(zustand);
					break;
				#endregion an ax_flurstueck angepasst
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion XML-Ausgabe des Objektes 

		#region Merkmale 
		/// <summary>
		/// Fixed code for this feature type, used in the GetPpoSignatur report text.
		/// </summary>
		public override string Objektart
		{ get { return "59103"; } }

		public override string Objekt_Kurzbezeichnung
		{ get { return ""; } }
		#endregion Merkmale 

		#region Ausgabe ******************************* 
		#region Layer 
		/// <summary>
		/// Appends kind and state keys that are set, in that order, to the base layer name.
		/// </summary>
		public override string LayerRing
		{ get
			{
				string l = base.LayerRing;
				if (art.IsSchlüssel) l += "_" + art.Schlüssel + "_" + art.BeschreibungFürLayername;
				if (zustand.IsSchlüssel) l += "_" + zustand.Schlüssel + "_" + zustand.BeschreibungFürLayername;
				return l;
			}
		}
		#endregion Layer 

		#region NAS-Signaturen für ALKIS 
		/// <summary>
		/// Defaults are area KS_3001, line KS_2001 and point KS_1001. Kind 1100 changes only the
		/// line to KS_2002, and the other listed kinds change only the point name.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur {
			get {
				FM_ALKIS_SignaturNummern f = new FM_ALKIS_SignaturNummern();
				VelbeTra.FM_NAS_SchlüsselWerte tmpValue = this.art;
				f.FlächenSignaturName = "KS_3001";
				f.LinienSignaturName = "KS_2001";
				f.PunktSignaturName = "KS_1001";
		
				if (tmpValue != null)
				{
					string switchVar3 = tmpValue.Schlüssel;
					switch (switchVar3)
					{
						case "1100":
						{
							f.FlächenSignaturName = "KS_3001";
							f.LinienSignaturName = "KS_2002";
							break;
						}
						case "1200":
						{
							// From here on, several kinds share a point name: 1400, 2100 and 2200
							// all give KS_1009, and 3100 to 3400 all give KS_1011.
							f.PunktSignaturName = "KS_1007";
							break;
						}
						case "1300":
						{
							f.PunktSignaturName = "KS_1008";
							break;
						}
						case "1400":
						{
							f.PunktSignaturName = "KS_1009";
							break;
						}
						case "1500":
						{
							f.PunktSignaturName = "KS_1010";
							break;
						}
						case "2100":
						{
							f.PunktSignaturName = "KS_1009";
							break;
						}
						case "2200":
						{
							f.PunktSignaturName = "KS_1009";
							break;
						}
						case "3100":
						{
							f.PunktSignaturName = "KS_1011";
							break;
						}
						case "3200":
						{
							f.PunktSignaturName = "KS_1011";
							break;
						}
						case "3300":
						{
							f.PunktSignaturName = "KS_1011";
							break;
						}
						case "3400":
						{
							f.PunktSignaturName = "KS_1011";
							break;
						}
					}
				}
				return f;
			}
		} // end getter PosSignatur
		#endregion NAS-Signaturen für ALKIS 

		#region ALKIS-Signaturen 
		/// <summary>
		/// Maps the kind key to the same point names that PosSignatur uses. Kind 1100 and any
		/// unlisted key fall through to KS_1001, so both mappings need changing together.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur r= new PPO_Signatur();
			switch (ppoart)
			{
				#region Art
				case "ART":
				{
					// Reads art without a null check, unlike PosSignatur.
					string tmpValue = this.art.Schlüssel;
					if (tmpValue == "1200")
					{
						r.Signatur = "KS_1007";
					}
					else
					{
						if (tmpValue == "1300")
						{
							r.Signatur = "KS_1008";
						}
						else
						{
							if (tmpValue == "1400")
							{
								r.Signatur = "KS_1009";
							}
							else
							{
								if (tmpValue == "1500")
								{
									r.Signatur = "KS_1010";
								}
								else
								{
									if (tmpValue == "2100")
									{
										// Kind 2100 here is a code of the kind list. It is
										// separate from state code 2100, which lives in a
										// different list.
										r.Signatur = "KS_1009";
									}
									else
									{
										if (tmpValue == "2200")
										{
											r.Signatur = "KS_1009";
										}
										else
										{
											if (tmpValue == "3100")
											{
												r.Signatur = "KS_1011";
											}
											else
											{
												if (tmpValue == "3200")
												{
													r.Signatur = "KS_1011";
												}
												else
												{
													if (tmpValue == "3300")
													{
														r.Signatur = "KS_1011";
													}
													else
													{
														if (tmpValue == "3400")
														{
															r.Signatur = "KS_1011";
														}
														else
														{
															r.Signatur = "KS_1001";
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					break;
				} // end signatur art
			#endregion Art
				default:
					// Unmapped presentation kinds are reported with the feature code and kind, and
					// an empty signature is returned.
					NAS_Utility.ReportUnbehandelteNAS_Tags(string.Format("{0}{1}{2}{3}{4}", "Präs:PPO ", this.Objektart, " Art: ", ppoart, ""));
					break;
			}
			return r;
		}
		#endregion ALKIS-Signaturen 

		#region XML-Ausgabe
		/// <summary>
		/// Writes the opening tag with the gml:id, then the base content, kind, optional
		/// designation and state, each with one extra tab.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out,tabs + "\t");
			this.art.Write_XML(xml_out,tabs + "\t","asdkom:");
			if (this.bezeichnung != null)
			{
				this.bezeichnung.Write_XML(xml_out, tabs + "\t");
			}
			this.zustand.Write_XML(xml_out,tabs + "\t","asdkom:");
			xml_out.AppendLine("</asdkom:KS_BauwerkAnlagenFuerVerUndEntsorgung>"); 
		}
		#endregion XML-Ausgabe
		#endregion Ausgabe *******************************
	} // end class definition KS_BauwerkAnlagenFuerVerUndEntsorgung

	/// <summary>
	/// Key holder for the kind of structure. Its eleven codes cover every key that PosSignatur and
	/// GetPpoSignatur test.
	/// </summary>
	public sealed class KS_Art_BauwerkAnlagenFuerVerUndEntsorgung: VelbeTra.FM_NAS_SchlüsselWerte {
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Art_BauwerkAnlagenFuerVerUndEntsorgung()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "städtischer Entwässerungsgraben", "'städtischer Entwässerungsgraben' ist eine längere schmale Vertiefung im Erdboden zu dessen Entwässerung");
			Liste.Add("1200", "Peilrohr", "'Peilrohr' ist ein Rohr zum Messen des Wasserstandes");
			Liste.Add("1300", "Wasserhahn", "'Wasserhahn' ist eine Vorrichtung zum Öffnen und Schließen von Wasserleitungen");
			Liste.Add("1400", "Wasserschieber");
			Liste.Add("1500", "Kanaldeckel");
			Liste.Add("2100", "Schieberkappe Gas");
			Liste.Add("2200", "Schieberkappe Wasser");
			Liste.Add("3100", "Stahlgittermast ohne Sockel");
			Liste.Add("3200", "Sockel für Gittermast");
			Liste.Add("3300", "Hochspannungsmast");
			Liste.Add("3400", "Stahlgittermast mit Sockel");
		}
		/// <summary>
		/// Starts with a four-space key like the other key holders.
		/// </summary>
		public KS_Art_BauwerkAnlagenFuerVerUndEntsorgung()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung 
		/// <summary>
		/// "art" matches the element name handled in AnalyseXML; "ART" is the short code passed to
		/// the base class.
		/// </summary>
		private KS_Art_BauwerkAnlagenFuerVerUndEntsorgung(string schlüssel)
			: base(schlüssel, "art", "ART")
		{
			this.InterneListe= Liste;
		}
		#endregion Konstruktor und Initialisierung 
	} // end class definition KS_Art_BauwerkAnlagenFuerVerUndEntsorgung

	/// <summary>
	/// State codes for supply and disposal structures, each with a long description. The list is
	/// separate from the state list of the water-area structure.
	/// </summary>
	public sealed class KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung: VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("2100", "Außer Betrieb, stillgelegt, verlassen", "'Außer Betrieb, stillgelegt, verlassen' bedeutet, dass sich 'Bauwerk oder Anlage für Ver- und Entsorgung' nicht mehr in regelmäßiger, der Bestimmung entsprechenden Nutzung befindet.");
			Liste.Add("2200", "Verfallen, zerstört", "'Verfallen, zerstört' bedeutet, dass sich der ursprüngliche Zustand von 'Bauwerk oder Anlage für Ver- und Entsorgung' durch menschliche oder zeitliche Einwirkungen so verändert hat, dass eine Nutzung nicht mehr möglich ist.");
			Liste.Add("4100", "Offen", "'Offen' bedeutet, dass 'Bauwerk oder Anlage für Ver- und Entsorgung' allgemein zugänglich ist.");
			Liste.Add("4200", "Verschlossen", "'Verschlossen' bedeutet, dass 'Bauwerk oder Anlage für Ver- und Entsorgung' nicht allgemein zugänglich ist.");
		}

		public KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung 

		/// <summary>
		/// Uses element name "zustand" and short code "ZUS", the same as the other state key
		/// holder, but assigns its own four-entry list.
		/// </summary>
		private KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung(string schlüssel)
			: base(schlüssel, "zustand", "ZUS")
		{
			this.InterneListe= Liste;
		}
		#endregion Konstruktor und Initialisierung 

	} // end class definition KS_Zustand_BauwerkOderAnlageFuerVerUndEntsorgung

	/// <summary>
	/// Feature with one key, the kind of stipulation, and an optional designation.
	/// </summary>
	public sealed class KS_BauRaumOderBodenordnungsrecht: AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
		public KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht artDerFestlegung { get; set; }
		public IFM_NAS_StringAttribut bezeichnung { get; set; }

		#region Contructors/Destructors 
		public KS_BauRaumOderBodenordnungsrecht()
			: this(true)
		{}

		public KS_BauRaumOderBodenordnungsrecht(bool leer)
			: base(leer)
		{
			Initialize();
		}

		public KS_BauRaumOderBodenordnungsrecht(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("KS_BauRaumOderBodenordnungsrecht", xmlR);
		}

		/// <summary>
		/// Only artDerFestlegung is created; bezeichnung remains null until read.
		/// </summary>
		private void Initialize()
		{
			#region von Flurstück abgeleitet
			artDerFestlegung = new KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht();
			#endregion von Flurstück abgeleitet
		} // end Initialize
		#endregion Contructors/Destructors


		#region XML-Ausgabe des Objektes 
		/// <summary>
		/// Handles artDerFestlegung and bezeichnung, adds them to _AlleAttribute, and passes every
		/// other element to the base.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				#region an ax_flurstueck angepasst
				case "artDerFestlegung":
					artDerFestlegung.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(artDerFestlegung);
					break;
				case "bezeichnung":
					bezeichnung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BEZ");
					_AlleAttribute.Add(bezeichnung);
					break;
				#endregion an ax_flurstueck angepasst
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion XML-Ausgabe des Objektes 

		#region Merkmale 
		/// <summary>
		/// Fixed code for this feature type.
		/// </summary>
		public override string Objektart
		{ get { return "59401"; } }

		public override string Objekt_Kurzbezeichnung
		{ get { return ""; } }
		#endregion Merkmale 

		#region Ausgabe ******************************* 
		#region Layer 
		/// <summary>
		/// Appends the stipulation key when one is set, giving for example base + "_1821_" + its
		/// layer text.
		/// </summary>
		public override string LayerRing
		{ get
			{
				string l = base.LayerRing;
				if (artDerFestlegung.IsSchlüssel) l += "_" + artDerFestlegung.Schlüssel + "_" + artDerFestlegung.BeschreibungFürLayername;
				return l;
			} } // end getter LayerRing
		#endregion Layer 

		#region NAS-Signaturen für ALKIS 
		/// <summary>
		/// Returns area KS_3002 and line KS_2001 whatever the key is; no point name is set.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur {
			get {
				FM_ALKIS_SignaturNummern f = new FM_ALKIS_SignaturNummern();
				f.FlächenSignaturName = "KS_3002";
				f.LinienSignaturName = "KS_2001";
				return f;
			}
		}
		#endregion NAS-Signaturen für ALKIS 

		#region XML-Ausgabe
		/// <summary>
		/// Writes the gml:id tag, then the base content, the stipulation key and the optional
		/// designation.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine("<asdkom:KS_BauRaumOderBodenordnungsrecht gml:id=\"" + this.id + "\">");
			base.Write_XML(xml_out,tabs + "\t");
			this.artDerFestlegung.Write_XML(xml_out,tabs + "\t","asdkom:");
			if (this.bezeichnung != null)
			{
				this.bezeichnung.Write_XML(xml_out, tabs + "\t");
			}
			xml_out.AppendLine("</asdkom:KS_BauRaumOderBodenordnungsrecht>"); 
		}
		#endregion XML-Ausgabe
		#endregion Ausgabe *******************************
	} // end class definition KS_BauRaumOderBodenordnungsrecht

	/// <summary>
	/// Key holder for the kind of stipulation, with a two-entry shared list.
	/// </summary>
	public sealed class KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht: VelbeTra.FM_NAS_SchlüsselWerte {
		public static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1715", "Bebauungsplan, einleitender Beschluss");
			Liste.Add("1821", "Gestaltungssatzung");
		}
		public KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung 

		/// <summary>
		/// "artDerFestlegung" matches the element name that AnalyseXML reads.
		/// </summary>
		private KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht(string schlüssel)
			: base(schlüssel, "artDerFestlegung", "ADF")
		{
			this.InterneListe= Liste;
		}

		#endregion Konstruktor und Initialisierung 
	} // end class definition KS_ArtDerFestlegung_BauRaumOderBauordnungsrecht

} // end namespace FM

//-------------------------------------------------------
// Featuretype AX_BesondererGebaeudepunkt
//-------------------------------------------------------
namespace PelroTro.FenteNor {

	/// <summary>
	/// Special building point based on AX_BesondererPunkt, with a kind key and any number of
	/// relative heights.
	/// </summary>
	public sealed class AX_BesondererGebaeudepunkt: AX_BesondererPunkt {
		public AX_Art_Gebaeudepunkt art { get; set; }
		/// <summary>
		/// Holds the last parsed height, while objekthoehen keeps all of them in reading order.
		/// </summary>
		public AX_RelativeHoehe objekthoehe { get; set; }
		public List<AX_RelativeHoehe> objekthoehen { get; set; }

		#region Contructors/Destructors 
		public AX_BesondererGebaeudepunkt()
			: this(true)
		{}

		public AX_BesondererGebaeudepunkt(bool leer)
			: base(leer)
		{
			Initialize();
		}

		private void Initialize()
		{
			#region Angepasst an Flurstueck
			// The kind holder must exist before AnalyseXML sets its key.
			art = new AX_Art_Gebaeudepunkt();
			// The list must exist before AnalyseXML adds heights to it and before Write_XML loops
			// over it.
			objekthoehen = new List<AX_RelativeHoehe>();
			#endregion Angepasst an Flurstueck
		} // end Initialize

		public AX_BesondererGebaeudepunkt(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_BesondererGebaeudepunkt", xmlR);
		}
		#endregion Contructors/Destructors

		#region XML-Ausgabe des Objektes 
		/// <summary>
		/// Handles art, sonstigeEigenschaft and objekthoehe, and passes every other element to the
		/// base.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{ 
				#region ax_gebeaeude
				case "art":
					// The kind key is stored only in art; nothing is added to _AlleAttribute in
					// this case.
					art.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "sonstigeEigenschaft":
					IFM_NAS_StringAttribut a;
					a = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
					// sonstigeEigenschaften is inherited from the base. Each element adds one
					// entry there and one to _AlleAttribute.
					sonstigeEigenschaften.Add(a);
					_AlleAttribute.Add(a);
					break;
				case "objekthoehe":
					// Each objekthoehe element creates a new height read with code "HHO"; it
					// replaces objekthoehe and is appended to objekthoehen.
					objekthoehe = new AX_RelativeHoehe(xmlR, "HHO");
					objekthoehen.Add(objekthoehe);
					break;
				#endregion ax_gebeaeude
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion XML-Ausgabe des Objektes 

		#region Merkmale 
		public override string Objektart { get { return "31005"; } }
		public override string Objekt_Kurzbezeichnung { get { return ""; } }
		public override string KurzBezeichnung3Stellig { get { return "GbP"; } }
		#endregion Merkmale 

		#region XML-Ausgabe 
		/// <summary>
		/// Unlike the asdkom: features, the tags here are indented by tabs and carry no prefix.
		/// </summary>
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			xml_out.AppendLine(tabs + "<AX_BesondererGebaeudepunkt gml:id=\"" + this.id + "\">"); 
			base.Write_XML(xml_out, tabs + "\t");
			#region Angepasst an Flurstueck
			// Kind and other properties are written only when SollAusgabe returns true. The
			// heights below are written in every case.
			if (SollAusgabe())
			{
				art.Write_XML(xml_out, tabs + "\t");
				foreach (IFM_NAS_StringAttribut sonst in this.sonstigeEigenschaften)
				{
					sonst.Write_XML(xml_out, tabs + "\t");
				}
			}
			#endregion Angepasst an Flurstueck
			foreach (AX_RelativeHoehe h in this.objekthoehen)
			{
				h.Write_XML(xml_out, tabs + "\t");
			}
			xml_out.AppendLine(tabs + "</AX_BesondererGebaeudepunkt>");
		}
		#endregion XML-Ausgabe 

		#region Ausgabe ******************************* 
		/// <summary>
		/// Marks this feature as one that uses text signatures from GetPtoSignatur.
		/// </summary>
		public override bool IsPtoSignatur { get { return true; } }

		/// <summary>
		/// Only "PKN-Pfeil" gets a signature (2004); any other kind returns an empty LPO_Signatur
		/// without a report.
		/// </summary>
		public override LPO_Signatur GetLPOSignatur(string art)
		{
			LPO_Signatur r = new LPO_Signatur();
			
			switch (art)
			{
				case "PKN-Pfeil":
					r.Signatur = "2004";
					break;
			}
			return r;

		} // end GetLPOSignatur

		/// <summary>
		/// "BPN" and "PKN" both give signature 4101 with the PKN text as content. Any other kind,
		/// for example "XYZ", gives 4071 with the text "XYZ???" and logs a warning with this id.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string Art)
		{
			PTO_Signatur r= new PTO_Signatur();
			switch (Art)
			{ 
				case "BPN":
				case "PKN":
					r.Signatur = "4101";
					r.Schriftinhalt = this.PKN;
					break;
				default:
					r.Signatur = "4071";
					r.Schriftinhalt = Art + "???";
					NAS_Utility.ReportMessages(
						"PELROTRO.FENTENOR.AX_BESONDERERGEBAEUDEPUNKT.GETPTOSIGNATUR",
						LogEventType.Warning,
						" Art: " + Art + ". Für diese Art ist keine Präsentationsregel erfasst. Es wird ein Vorgabewert genommen.",
						this.id);
					break;
			} // end switch
			return r;
		} // end getter PTOSignatur

		/// <summary>
		/// Returns a new signature object with no names set.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur { 
			get {
				FM_ALKIS_SignaturNummern r;
				r = new FM_ALKIS_SignaturNummern();
				return r;
			}
		} // end getter PosSignatur

		/// <summary>
		/// Returns an empty PPO_Signatur for every kind.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string Art)
		{
			PPO_Signatur r = new PPO_Signatur();
			return r;
		} // end getter PPOSignatur
		#endregion Ausgabe *******************************
	} // end class definition AX_BesondererGebaeudepunkt

	/// <summary>
	/// Key holder for the kind of building point, with four codes in a private shared list.
	/// </summary>
	public sealed class AX_Art_Gebaeudepunkt : VelbeTra.FM_NAS_SchlüsselWerte {

		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;

		static AX_Art_Gebaeudepunkt()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1100", "First");
			Liste.Add("1200", "Traufe");
			Liste.Add("2100", "Eingang");
			Liste.Add("2200", "Lichtschacht");
		}

		public AX_Art_Gebaeudepunkt()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung
		private AX_Art_Gebaeudepunkt(string Schlüssel)
			: base(Schlüssel, "art", "ART")
		{
			this.InterneListe= Liste;
		}
		#endregion Konstruktor und Initialisierung
	} // end class definition AX_Art_Gebaeudepunkt

} // end namespace FM

//-------------------------------------------------------
// Featuretype AX_TopographischeLinie
//-------------------------------------------------------
namespace PelroTro.FenteNor {
	/// <summary>
	/// Topographic line with a line style key and one optional text property.
	/// </summary>
	public sealed class AX_TopographischeLinie: AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {
		public AX_Liniendarstellung_TopographischeLinie liniendarstellung { get; set; }
		public IFM_NAS_StringAttribut sonstigeEigenschaft { get; set; }

		#region Contructors/Destructors 
		public AX_TopographischeLinie()
			: this(true)
		{}

		public AX_TopographischeLinie(bool leer)
			: base(leer)
		{
			Initialize();
		}

		/// <summary>
		/// Creates the line style holder that AnalyseXML fills; sonstigeEigenschaft stays null
		/// until read.
		/// </summary>
		private void Initialize()
		{
			#region von Flurstück abgeleitet
			liniendarstellung = new AX_Liniendarstellung_TopographischeLinie();
			#endregion von Flurstück abgeleitet
		} // end Initialize

		public AX_TopographischeLinie(XmlReader xmlR)
			: this(false)
		{
			ReadXmlNodes("AX_TopographischeLinie", xmlR);
		}
		#endregion Contructors/Destructors


		#region XML-Ausgabe des Objektes 
		/// <summary>
		/// The two known elements are stored only in their properties; nothing is added to
		/// _AlleAttribute here.
		/// </summary>
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				#region an ax_flurstueck angepasst
				case "liniendarstellung":
					liniendarstellung.Schlüssel = xmlR.ReadElementContentAsString();
					break;
				case "sonstigeEigenschaft":
					// A repeated sonstigeEigenschaft element replaces the earlier one.
					sonstigeEigenschaft = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SOE");
					break;
				#endregion an ax_flurstueck angepasst
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion XML-Ausgabe des Objektes 

		#region Merkmale 
		public override string Objektart
		{ get { return "91002"; } }

		public override string Objekt_Kurzbezeichnung
		{ get { return ""; } }
		#endregion Merkmale 

		#region XML-Ausgabe 
		public override void Write_XML(StringBuilder xml_out, string tabs)
		{
			// Uses the adv: prefix and passes tabs unchanged to the base and the children, so they
			// get no extra indentation.
			xml_out.AppendLine("<adv:AX_TopographischeLinie gml:id=\"" + id + "\">");
			base.Write_XML(xml_out, tabs);
			liniendarstellung.Write_XML(xml_out, tabs);
			#region Angepasst an AX_FLurstueck
			if (sonstigeEigenschaft != null)
			{ 
				sonstigeEigenschaft.Write_XML(xml_out, tabs);
			}
			#endregion Angepasst an AX_FLurstueck
			xml_out.AppendLine("</adv:AX_TopographischeLinie>");
		}
		#endregion XML-Ausgabe 

		#region Ausgabe ******************************* 
		/// <summary>
		/// Chooses the line signature from the style key: 1000 gives 2001, 2000 gives 2006, and
		/// 3000 gives 2008.
		/// </summary>
		public override FM_ALKIS_SignaturNummern PosSignatur { get {
				FM_ALKIS_SignaturNummern sig= new FM_ALKIS_SignaturNummern();
				string tmpValue;
				if (liniendarstellung.IsSchlüssel)
				{
					tmpValue = liniendarstellung.Schlüssel;
				}
				else
				{
					// Without a key, the value 9999 is used, which also gives 2008.
					tmpValue = "9999";
				}
		
				if (tmpValue == "1000")
				{
					sig.LinienSignaturName = "2001";
				}
				else
				{
					if (tmpValue == "2000")
					{
						sig.LinienSignaturName = "2006";
					}
					else
					{
						if (tmpValue == "3000")
						{
							sig.LinienSignaturName = "2008";
						}
						else
						{
							// A set key outside 1000, 2000 and 3000 matches no branch, so
							// LinienSignaturName stays unset.
							if (tmpValue == "9999")
							{
								sig.LinienSignaturName = "2008";
							}
		
						}
		
					}
		
				}
		
				return sig;
			}
		} // end getter PosSignatur

		/// <summary>
		/// Returns an empty PPO_Signatur for every kind.
		/// </summary>
		public override PPO_Signatur GetPpoSignatur(string art)
		{
			PPO_Signatur r= new PPO_Signatur();
			return r;

		} // end getter PPOSignatur

		/// <summary>
		/// "FreierText" gets 4070; every other kind gets 4077 and is passed with the signature to
		/// ReportGetPtosignatur.
		/// </summary>
		public override PTO_Signatur GetPtoSignatur(string art)
		{
			PTO_Signatur r= new PTO_Signatur();
			switch (art)
			{
				case "FreierText":
					r.Signatur = "4070";
					break;
				default:
					r.Signatur = "4077";
					ReportGetPtosignatur(art,r);
					break;
			} // end switch
			return r;
		} // end getter PTOSignatur

		#endregion Ausgabe *******************************
	} // end class definition AX_TopographischeLinie

	/// <summary>
	/// Key holder for the line style. Its three codes are the ones PosSignatur tests.
	/// </summary>
	public sealed class AX_Liniendarstellung_TopographischeLinie: VelbeTra.FM_NAS_SchlüsselWerte {
		private static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Liniendarstellung_TopographischeLinie()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Durchgezogen");
			Liste.Add("2000", "Lang gestrichelt");
			Liste.Add("3000", "Kurz gestrichelt\t");
		}

		public AX_Liniendarstellung_TopographischeLinie()
			: this("    ")
		{}

		#region Konstruktor und Initialisierung 
		/// <summary>
		/// "liniendarstellung" matches the element name handled in AnalyseXML; "LDS" is the short
		/// code passed to the base class.
		/// </summary>
		private AX_Liniendarstellung_TopographischeLinie(string schlüssel)
			: base(schlüssel, "liniendarstellung", "LDS")
		{
			this.InterneListe= Liste;
		}

		#endregion Konstruktor und Initialisierung 
	} // end class definition AX_Liniendarstellung_TopographischeLinie
} // end namespace FM
