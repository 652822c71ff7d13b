/*
 * Collects new and changed survey points as WFS insert and replace entries and writes them out as
 * one XML continuation order document. Callers feed points through AddiereNeuenPunkt or
 * AddiereGeändertenPunkt. These pick one of seven per-kind lists from the Objektart code, bump
 * counters, add readable comment lines, and append the point's location objects and then the point
 * itself. WriteXML then builds a fresh StringBuilder in xml_out and writes header, base-class
 * order data, all replace entries, all insert entries and footer, in that order. The header's
 * summary counts come from the counters filled by the earlier add calls.
 */
using PelroTro;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Keeps one replace list and one insert list per point kind, so the written transaction is
    /// grouped by kind, not by call order.
    /// </summary>
    public class AX_Fortführungsauftrag : AX_AuftragEinrichtungOderFortfuerungBase
	{
		/// <summary>
		/// Each replace list starts with one entry built from a blank string, set up in the
		/// constructor. Its AA_Objekt at index 0 is later cast to IAX_Comment and gathers every
		/// comment line for that kind.
		/// </summary>
		protected List<WfsReplace> ListeReplaceGP;
		protected List<WfsReplace> ListeReplaceGeP;
		protected List<WfsReplace> ListeReplaceBP;
		protected List<WfsReplace> ListeReplaceAP;
		protected List<WfsReplace> ListeReplaceSP;
		protected List<WfsReplace> ListeReplaceSoP;
		protected List<WfsReplace> ListeReplaceTP;


		/// <summary>
		/// Counts changed points of known kinds only; an unknown Objektart is counted and then
		/// taken back. The value becomes the running number in each comment line.
		/// </summary>
		protected int AnzahlGeändertePunkte;

		/// <summary>
		/// Insert lists follow the same layout as the replace lists: index 0 is the comment
		/// collector, and each point then adds its own block of entries after it.
		/// </summary>
		protected List<WfsInsert> ListeInsertGP;
		protected List<WfsInsert> ListeInsertGeP;
		protected List<WfsInsert> ListeInsertBP;
		protected List<WfsInsert> ListeInsertAP;
		protected List<WfsInsert> ListeInsertSP;
		protected List<WfsInsert> ListeInsertSoP;
		protected List<WfsInsert> ListeInsertTP;
		/// <summary>
		/// Running number for new points; the default branch of AddiereNeuenPunkt takes it back, so
		/// unknown kinds leave no gap.
		/// </summary>
		protected int AnzahlNeuerPunkte;

		/// <summary>
		/// Created anew by WriteXML on each call; the Write_XML_* methods append to it and need
		/// that call to have run first.
		/// </summary>
		protected StringBuilder xml_out;

		/// <summary>
		/// The footer written here holds the literal 2000 rather than reading this field.
		/// </summary>
		public string verarbeitungsart;
		public bool geometriebehandlung;
		public bool MitTemporaeremArbeitsbereich;
		public bool mitObjektenImFortfuehrungsgebiet;
		public bool mitFortfuehrungsnachweis;
		/// <summary>
		/// Set by each Addiere* helper to the location object it created, then filled with
		/// coordinates and accuracy by AddiereNeuenPunkt.
		/// </summary>
		protected AX_Punktort Punktort;
		/// <summary>
		/// Holds the last replace entry made; the lists, not this field, carry what gets written.
		/// </summary>
		protected WfsReplace WfsReplace;
		/// <summary>
		/// Replaced at the start of each AddiereNeuenPunkt call. ErgänzeBasisEigenschaftenNeupunkte
		/// puts the new point into it, and it is appended as the last entry of that point's block.
		/// </summary>
		protected WfsInsert WfsInsert;
		public AX_Fortführungsauftrag()
        {
			ListeReplaceGP = new List<WfsReplace>();
			ListeReplaceGeP = new List<WfsReplace>();
			ListeReplaceBP = new List<WfsReplace>();
			ListeReplaceAP = new List<WfsReplace>();
			ListeReplaceSP = new List<WfsReplace>();
			ListeReplaceSoP = new List<WfsReplace>();
			ListeReplaceTP = new List<WfsReplace>();
			// The first entry in each list must stay at index 0. AddiereNeuenPunkt and
			// AddiereGeändertenPunkt cast its AA_Objekt to IAX_Comment, and without it they would
			// fail on an empty list.
			ListeReplaceGP.Add(new WfsReplace(" "));
			ListeReplaceGeP.Add(new WfsReplace(" "));
			ListeReplaceBP.Add(new WfsReplace(" "));
			ListeReplaceAP.Add(new WfsReplace(" "));
			ListeReplaceSP.Add(new WfsReplace(" "));
			ListeReplaceSoP.Add(new WfsReplace(" "));
			ListeReplaceTP.Add(new WfsReplace(" "));
			ListeInsertGP = new List<WfsInsert>();
			ListeInsertGeP = new List<WfsInsert>();
			ListeInsertBP = new List<WfsInsert>();
			ListeInsertAP = new List<WfsInsert>();
			ListeInsertSP = new List<WfsInsert>();
			ListeInsertSoP = new List<WfsInsert>();
			ListeInsertTP = new List<WfsInsert>();
			// Because of these seeds, and since nothing in this class removes entries, every Count
			// > 0 check in the writers holds, so each kind's header is written even with no
			// points.
			ListeInsertGP.Add(new WfsInsert(" "));
			ListeInsertGeP.Add(new WfsInsert(" "));
			ListeInsertBP.Add(new WfsInsert(" "));
			ListeInsertAP.Add(new WfsInsert(" "));
			ListeInsertSP.Add(new WfsInsert(" "));
			ListeInsertSoP.Add(new WfsInsert(" "));
			ListeInsertTP.Add(new WfsInsert(" "));
			// Defaults for the order's processing flags; the footer writes the four booleans as
			// true or false.
			verarbeitungsart = "2000";
			geometriebehandlung = true;
			MitTemporaeremArbeitsbereich = false;
			mitObjektenImFortfuehrungsgebiet = false;
			mitFortfuehrungsnachweis = true;
		}
		/// <summary>
		/// Sum of new and changed points of known kinds, e.g. 3 new and 2 changed give 5.
		/// </summary>
		public int AnzahlderPunkte {
			get {
				return AnzahlGeändertePunkte + AnzahlNeuerPunkte;
			}
		}
		#region Anzahl neue Punkte
		protected int NeueGP { get; set; }
		protected int NeueAP { get; set; }
		protected int NeueSP { get; set; }
		protected int NeueSoP { get; set; }
		protected int NeueGeP { get; set; }
		protected int NeueBP { get; set; }
		protected int NeueTP { get; set; }
		#endregion
		#region neue Punkte
		/// <summary>
		/// Returns the created point, or null with nothing added when the Objektart is not one of
		/// the seven known codes.
		/// </summary>
		public IAX_Punkte AddiereNeuenPunkt(ALKIS_Punkt punkt)
		{
			// Preset to the GP list so the variable is always assigned; each known case then sets
			// the right list.
			List<WfsInsert> ListeInsert = ListeInsertGP;
			this.AnzahlNeuerPunkte++;
			// Must be created before the Addiere* helper runs, because
			// ErgänzeBasisEigenschaftenNeupunkte writes the new point into this field.
			this.WfsInsert = new WfsInsert();
			IAX_Punkte aP = null;
			// Each code selects its list, its counter and the helper that builds the matching
			// point type and sets Punktort. For example, "13002" goes to ListeInsertSP, raises
			// NeueSP and calls AddiereSicherungspunkt.
			switch (punkt.Objektart)
			{
				case "11003":
					ListeInsert = ListeInsertGP;
					NeueGP++;
					aP = AddiereGrenzpunkt(punkt);
					break;
				case "13001":
					ListeInsert = ListeInsertAP;
					NeueAP++;
					aP = AddiereAufnahmepunkt(punkt);
					break;
				case "13002":
					ListeInsert = ListeInsertSP;
					NeueSP++;
					aP = AddiereSicherungspunkt(punkt);
					break;
				case "13003":
					ListeInsert = ListeInsertSoP;
					NeueSoP++;
					aP = AddiereSonstigerVermessungspunkt(punkt);
					break;
				case "31005":
					ListeInsert = ListeInsertGeP;
					NeueGeP++;
					aP = AddiereBesondererGebäudepunkt(punkt);
					break;
				case "51011":
					ListeInsert = ListeInsertBP;
					NeueBP++;
					aP = AddiereBesondererBauwerkspunkt(punkt);
					break;
				case "61009":
					ListeInsert = ListeInsertTP;
					NeueTP++;
					aP = AddiereBesondererTopographischerPunkt(punkt);
					break;
				// Undo the early increment so the numbering of later points continues without a
				// gap.
				default:
					this.AnzahlNeuerPunkte--;
					return null;
			}
			// Copies Anlass to both the point and its location, for every kind, not only for
			// Grenzpunkt, which already does this itself.
			if (aP != null)
			{
				if (punkt.Anlass != null)
				{
					aP.Anlass = punkt.Anlass;
					Punktort.Anlass = punkt.Anlass;
				}
			}

			// Block per point: blank entry, comment entry, blank entry, location insert, point
			// insert. The comment text also goes into the collector at index 0.
			ListeInsert.Add(new WfsInsert(" "));
			IAX_Comment comment = (IAX_Comment)ListeInsert[0].AA_Objekt;
			// The running number is formatted through Str(4), followed by the three-letter short
			// name and the point's comment string, e.g. "   7. GP ..." for the seventh new point.
			string s = AnzahlNeuerPunkte.Str(4) + ". " + aP.KurzBezeichnung3Stellig + " " + punkt.GetCommentString();
			ListeInsert.Add(new WfsInsert(s));
			comment.AddLine(s);
			ListeInsert.Add(new WfsInsert(" "));

			// Every known-kind helper sets Punktort, so this block runs for them. The check guards
			// the case where it stayed null.
			if (Punktort != null)
			{
				Punktort.SetzeRechtsHoch(punkt.Rechts, punkt.Hoch);
				// Either accuracy form is copied: without Lagegenauigkeit, GST and herkunft are
				// carried over instead.
				if (String.IsNullOrEmpty(punkt.Lagegenauigkeit))
				{
					Punktort.GST = punkt.GST;
					Punktort.herkunft = punkt.herkunft;
				}
				else
				{
					Punktort.Lagegenauigkeit = punkt.Lagegenauigkeit;
				}
				// An empty LZK leaves whatever the location object already holds.
				if (!String.IsNullOrEmpty(punkt.LZK))
				{
					Punktort.LZK = punkt.LZK;
				}
				Punktort.koordinatenstatus.Schlüssel = punkt.koordinatenstatus;
				
				// Umweltdatenkatalog output gets no organisation name and has its coordinate
				// reference system cleared. All other output kinds get the name from GetOrgname.
				if (FM_AA_XmlBase.AusgabeArt != AA_ObjektAusgabeArt.Umweltdatenkatalog)
				{
					Punktort.OrganisationName = GetOrgname(punkt);
				}
				if (FM_AA_XmlBase.AusgabeArt == AA_ObjektAusgabeArt.Umweltdatenkatalog)
				{
					Punktort.Point.crs = null;
				}

				// This local hides the field of the same name. The location gets its own insert
				// entry ahead of the point's entry, which the field still holds for the last step.
				WfsInsert WfsInsert = new WfsInsert();
				WfsInsert.AA_Objekt = Punktort;
				ListeInsert.Add(WfsInsert);
			}
			// Appends the point itself, after its location.
			ListeInsert.Add(this.WfsInsert);
			return aP;
		}

		/// <summary>
		/// Returns an empty string when no office matches, never null from this method.
		/// </summary>
		internal static string GetOrgname(ALKIS_Punkt alkisPunkt)
		{
			string orgname = "";
			// Looks up the office by the state key followed directly by the office key, joined as
			// strings.
			AX_Dienststelle dNachweis = AX_Dienststelle.getDienststelleByKey(alkisPunkt.ZuständigeStelleLand + alkisPunkt.ZuständigeStelleStelle);
			// Offices are known only from a read inventory; for another office the name stays empty.
			if (dNachweis != null)
			{
				orgname = dNachweis.Name;
			}
			return orgname;
		}

		#endregion
		#region geänderte Punkte
		protected int GeänderteGP { get; set; }
		protected int GeänderteAP { get; set; }
		protected int GeänderteSP { get; set; }
		protected int GeänderteSoP { get; set; }
		protected int GeänderteGeP { get; set; }
		protected int GeänderteBP { get; set; }
		protected int GeänderteTP { get; set; }
		/// <summary>
		/// Writes the point's old and new states as comment lines, then replace entries for every
		/// location of the point, then one for the point itself.
		/// </summary>
		public void AddiereGeändertenPunkt(IAX_Punkte punkt, ALKIS_Punkt aLKISPunkt)
		{
			// Preset to the GP list; the default case below leaves it there.
			List<WfsReplace> ListeReplace = ListeReplaceGP;
			this.AnzahlGeändertePunkte++;
			switch (punkt.Objektart)
			{
				case "11003":
					ListeReplace = ListeReplaceGP;
					GeänderteGP++;
					break;
				case "13001":
					ListeReplace = ListeReplaceAP;
					GeänderteAP++;
					break;
				case "13002":
					ListeReplace = ListeReplaceSP;
					GeänderteSP++;
					break;
				case "13003":
					GeänderteSoP++;
					ListeReplace = ListeReplaceSoP;
					break;
				case "31005":
					GeänderteGeP++;
					ListeReplace = ListeReplaceGeP;
					break;
				case "51011":
					GeänderteBP++;
					ListeReplace = ListeReplaceBP;
					break;
				case "61009":
					GeänderteTP++;
					ListeReplace = ListeReplaceTP;
					break;
				// Only the count is taken back here, and the method goes on with the preset list.
				default:
					this.AnzahlGeändertePunkte--;
					break;
			}
			// Block per changed point: blank, old-state line, new-state line, blank, one entry per
			// location, then the point. Both text lines are also added to the collector comment,
			// followed by a two-space line.
			ListeReplace.Add(new WfsReplace(" "));
			IAX_Comment comment = (IAX_Comment)ListeReplace[0].AA_Objekt;
			// Old and new lines share the same running number, so one point reads as a before and
			// after pair.
			string s = AnzahlGeändertePunkte.Str(4) + ". " + punkt.KurzBezeichnung3Stellig + ": " + aLKISPunkt.GetCommentString_Alt();
			ListeReplace.Add(new WfsReplace(s));
			comment.AddLine(s);
			s = AnzahlGeändertePunkte.Str(4) + ". " + punkt.KurzBezeichnung3Stellig + ": " + aLKISPunkt.GetCommentString();
			ListeReplace.Add(new WfsReplace(s));
			comment.AddLine(s);
			ListeReplace.Add(new WfsReplace(" "));
			comment.AddLine("  ");

			// Virtual, so a subclass can change which locations are replaced. The point's own
			// replace entry is still added afterwards.
			ÜbernehmePunktOrte(ListeReplace, punkt);

			// The point is cast to IAA_Objekt, so any IAX_Punkte passed in must also implement it.
			this.WfsReplace = new WfsReplace((IAA_Objekt)punkt);
			ListeReplace.Add(this.WfsReplace);
		}
		/// <summary>
		/// Adds one replace entry for each value in AllePunktorte, in the order that collection
		/// enumerates.
		/// </summary>
		public virtual void ÜbernehmePunktOrte(List<WfsReplace> listeReplace, IAX_Punkte punkt)
		{
			foreach (IAX_Punktort item in punkt.AllePunktorte.Values)
			{
				this.WfsReplace = new WfsReplace((IAA_Objekt)item);
				listeReplace.Add(this.WfsReplace);
			}
		}

		#endregion
		#region Punkte und Punktorte erzeugen
		/// <summary>
		/// The GP insert entry is filled by ErgänzeBasisEigenschaftenNeupunkte; this method then
		/// sets the marking attributes and creates the location.
		/// </summary>
		private IAX_Punkte AddiereGrenzpunkt(ALKIS_Punkt punkt)
		{
			AX_Grenzpunkt GP = new AX_Grenzpunkt();
			ErgänzeBasisEigenschaftenNeupunkte(GP, punkt);


			GP.Abmarkung = punkt.Vermarkung;
			GP.BZA = punkt.BZA;
			GP.Neu = punkt.Neu;
			// Only the Vermarkung code 9600 sets the marking office, built from the state key and
			// ZuständigeStelleAbmarkung.
			if (punkt.Vermarkung == "9600")
			{
				GP.SetDienstelleAbmarkung(punkt.ZuständigeStelleLand, punkt.ZuständigeStelleAbmarkung);
			}

			// A blank or whitespace ZugeordneterPunkt leads to AddTA; any other value leads to
			// AddAU. Both pass the Lagestatus.
			if (String.IsNullOrWhiteSpace(punkt.ZugeordneterPunkt))
			{
				this.Punktort = GP.AddTA(punkt.Lagestatus);
			}
			else
			{
				this.Punktort = GP.AddAU(punkt.Lagestatus);
			}
			if (punkt.Anlass != null)
			{
				GP.Anlass = punkt.Anlass;
				Punktort.Anlass = punkt.Anlass;
			}
			return GP;
		}
		/// <summary>
		/// Sets the keys and PKN shared by all point kinds and puts the point into the current
		/// insert entry. For that reason, AddiereNeuenPunkt creates a fresh WfsInsert before
		/// calling any helper.
		/// </summary>
		private void ErgänzeBasisEigenschaftenNeupunkte(AX_Punkte GP, ALKIS_Punkt punkt)
		{
			GP.Land = punkt.ZuständigeStelleLand;
			GP.Stelle = punkt.ZuständigeStelleStelle;
			GP.PKN = punkt.PKN;
			// Without this, the point's own insert entry would be written without its point
			// object.
			WfsInsert.AA_Objekt = GP;
		}
		private IAX_Punkte AddiereAufnahmepunkt(ALKIS_Punkt punkt)
		{
			AX_Aufnahmepunkt AP = new AX_Aufnahmepunkt();
			ErgänzeBasisEigenschaftenNeupunkte(AP, punkt);


			AP.Abmarkung = punkt.Vermarkung;
			AP.Neu = punkt.Neu;
			this.Punktort = AP.AddAU(punkt.Lagestatus);
			return AP;
		}
		private IAX_Punkte AddiereSicherungspunkt(ALKIS_Punkt punkt)
		{
			AX_Sicherungspunkt SP = new AX_Sicherungspunkt();
			ErgänzeBasisEigenschaftenNeupunkte(SP, punkt);


			SP.Abmarkung = punkt.Vermarkung;
			SP.Neu = punkt.Neu;
			this.Punktort = SP.AddAU(punkt.Lagestatus);
			// Sicherungspunkt locations are set to no map display; Topographischer Punkt below
			// does the same.
			Punktort.MitKartendarstellung = false;
			return SP;
		}
		private IAX_Punkte AddiereSonstigerVermessungspunkt(ALKIS_Punkt punkt)
		{
			AX_SonstigerVermessungspunkt SoP = new AX_SonstigerVermessungspunkt();
			ErgänzeBasisEigenschaftenNeupunkte(SoP, punkt);


			SoP.Abmarkung = punkt.Vermarkung;
			SoP.Neu = punkt.Neu;
			this.Punktort = SoP.AddAU(punkt.Lagestatus);
			return SoP;
		}
		private IAX_Punkte AddiereBesondererGebäudepunkt(ALKIS_Punkt punkt)
		{
			AX_BesondererGebaeudepunkt GeP = new AX_BesondererGebaeudepunkt();
			ErgänzeBasisEigenschaftenNeupunkte(GeP, punkt);


			GeP.Neu = punkt.Neu;
			this.Punktort = GeP.AddAG(punkt.Lagestatus);
			return GeP;
		}
		private IAX_Punkte AddiereBesondererBauwerkspunkt(ALKIS_Punkt punkt)
		{
			AX_BesondererBauwerkspunkt BP = new AX_BesondererBauwerkspunkt();
			ErgänzeBasisEigenschaftenNeupunkte(BP, punkt);
			BP.Neu = punkt.Neu;
			this.Punktort = BP.AddAG(punkt.Lagestatus);
			return BP;
		}
		/// <summary>
		/// Also marks the first model type of the new location as a non-standard model named
		/// NWDKOM.
		/// </summary>
		private IAX_Punkte AddiereBesondererTopographischerPunkt(ALKIS_Punkt punkt)
		{
			AX_BesondererTopographischerPunkt TP = new AX_BesondererTopographischerPunkt();
			ErgänzeBasisEigenschaftenNeupunkte(TP, punkt);
			TP.Neu = punkt.Neu;
			this.Punktort = TP.AddAU(punkt.Lagestatus);
			Punktort.MitKartendarstellung = false;
			// The break limits the change to the first value the collection yields; any further
			// model types keep their settings.
			foreach (AA_Modellart item in Punktort.Modellarten.Values)
			{
				item.sonstigesModell = "NWDKOM";
				item.Is_Standard = false;
				break;
			}
			return TP;
		}
		#endregion
		#region XML schreiben
		/// <summary>
		/// Each call starts from a new StringBuilder, so calling it twice gives two separate
		/// documents, not one appended to the other.
		/// </summary>
		public string WriteXML()
        {
			// Setting this first is required, because every Write_XML_* method below appends to
			// xml_out.
			xml_out = new StringBuilder();
			this.Write_XML_Kopf();
			this.Write_XML_AX_AuftragKopf(xml_out);
			this.Write_XML_AX_AuftragEinrichtungOderFortfuerung(xml_out, "\t");
			Write_XML_GeänderteObjekte();
			Write_XML_AX_AuftragFuss(xml_out);
			Write_XML_Fuss();
			return xml_out.ToString();
        }
		/// <summary>
		/// The GeoInfoDokVersion check picks the namespace set: below 7.0 the 6.0 namespaces with
		/// ogc, otherwise the 7.1 namespaces with fes and the WFS 2.0 namespace.
		/// </summary>
		public virtual void Write_XML_Kopf()
        {
			xml_out.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
			xml_out.AppendLine("<!-- Erzeugt von " + ProgrammName + ", lizensiert für " + Lizenznehmer + ", erzeugt am " + AusgabeTag + " " + AusgabeUhrzeit + " -->");
			xml_out.Append("<");
			xml_out.AppendLine("AX_Fortfuehrungsauftrag");
			// The same version limit picks the WFS transaction version in
			// Write_XML_GeänderteObjekte, so the two parts stay consistent.
			if (GeoInfoDokVersion < 7.0)
			{
				xml_out.AppendLine("\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
				xml_out.AppendLine("\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"");
				xml_out.AppendLine("\txmlns:gco=\"http://www.isotc211.org/2005/gco\"");
				xml_out.AppendLine("\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
				xml_out.AppendLine("\txmlns:gml=\"http://www.opengis.net/gml/3.2\"");
				xml_out.AppendLine("\txmlns:ows=\"http://www.opengis.net/ows\"");
				xml_out.AppendLine("\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"");
				xml_out.AppendLine("\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"");
				xml_out.AppendLine("\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
				xml_out.AppendLine("\txmlns:xlink=\"http://www.w3.org/1999/xlink\"");
				xml_out.AppendLine("\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
				xml_out.AppendLine("\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"");
				// Append without a line break, so the closing bracket written next sits on the
				// same line as schemaLocation.
				xml_out.Append("\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"");
			}
			else
			{
				xml_out.AppendLine("\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
				xml_out.AppendLine("\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/7.1\"");
				xml_out.AppendLine("\txmlns:fes=\"http://www.opengis.net/fes/2.0\"");
				xml_out.AppendLine("\txmlns:gco=\"http://www.isotc211.org/2005/gco\"");
				xml_out.AppendLine("\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"");
				xml_out.AppendLine("\txmlns:gml=\"http://www.opengis.net/gml/3.2\"");
				xml_out.AppendLine("\txmlns:wfs=\"http://www.opengis.net/wfs/2.0\"");
				xml_out.AppendLine("\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext/2.0\"");
				xml_out.AppendLine("\txmlns:xlink=\"http://www.w3.org/1999/xlink\"");
				xml_out.AppendLine("\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"");
				xml_out.AppendLine("\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"");
				xml_out.Append("\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/7.1 NAS-Operationen.xsd \"");
			}
			// Closes the root start tag; Write_XML_Fuss writes the matching end tag.
			xml_out.AppendLine(">");
			Write_XML_Kopf2();
		}
		/// <summary>
		/// Writes a table of contents as XML comments. Changed counts come from the Geänderte*
		/// counters and new counts from the Neue* counters. Before any add call all show 0.
		/// </summary>
		protected void Write_XML_Kopf2()
        {
			xml_out.AppendLine("");
			xml_out.AppendLine("<!-- Aufbau der Datei -->");
			xml_out.AppendLine("<!-- #########################geänderte Punkte######################### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteGP.ToString() + " Grenzpunkt(e) (REO + ZUSO)##### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteGeP.ToString() + " Gebaeudepunkt(e) (REO + ZUSO)##### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteAP.ToString() + " Aufnahmepunkt(e)(REO + ZUSO)##### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteBP.ToString() + " Bauwerkspunkt(e)(REO + ZUSO)##### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteSoP.ToString() + " Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteSP.ToString() + " Sicherungspunkt(e) (REO + ZUSO)##### -->");
			xml_out.AppendLine("\t<!-- ##### " + this.GeänderteTP.ToString() + " TopographischerPunkt(e) (REO + ZUSO)##### -->");
			xml_out.AppendLine("<!-- #########################gelöschte Punkte######################### -->");
			xml_out.AppendLine("\t<!-- #####Gebaeudepunkt(e) (REO + ZUSO)##### -->");
			xml_out.AppendLine("<!-- #########################neue Punkte######################### -->");
			// The lists hold at least their seed entry, so these lines appear even when the
			// matching Neue* counter is 0.
			if (this.ListeInsertGP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueGP.ToString() + " Grenzpunkt(e) (REO + ZUSO)##### -->");
			}
			if (this.ListeInsertGeP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueGeP.ToString() + " Gebaeudepunkt(e) (REO + ZUSO)##### -->");
			}
			if (this.ListeInsertBP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueBP.ToString() + " Bauwerkspunkt(e)(REO + ZUSO)##### -->");
			}
			if (this.ListeInsertAP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueAP.ToString() + " Aufnahmepunkt(e)(REO + ZUSO)##### -->");
			}
			if (this.ListeInsertSP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueSP.ToString() + " Sicherungspunkt(e) (REO + ZUSO)##### -->");
			}
			if (this.ListeInsertSoP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueSoP.ToString() + " Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
			}
			if (this.ListeInsertTP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.NeueTP.ToString() + " Topographische Punkt(e) (REO + ZUSO)##### -->");
			}
			xml_out.AppendLine("");

		}

		/// <summary>
		/// Writes the order's flags and the closing root tag; it must run last because it ends the
		/// document.
		/// </summary>
		public virtual void Write_XML_Fuss()
        {
			xml_out.AppendLine("\t<adv:auftragsnummer>" + auftragsnummer + "</adv:auftragsnummer>");
			xml_out.AppendLine("\t<impliziteLoeschungDerReservierung>1000</impliziteLoeschungDerReservierung>");
			xml_out.AppendLine("\t<verarbeitungsart>2000</verarbeitungsart>");
			xml_out.AppendLine("\t<adv:geometriebehandlung>" + (geometriebehandlung ? "true" : "false") + "</adv:geometriebehandlung>");
			xml_out.AppendLine("\t<adv:mitTemporaeremArbeitsbereich>" + (MitTemporaeremArbeitsbereich ? "true" : "false") + "</adv:mitTemporaeremArbeitsbereich>");
			xml_out.AppendLine("\t<adv:mitObjektenImFortfuehrungsgebiet>" + (mitObjektenImFortfuehrungsgebiet ? "true" : "false") + "</adv:mitObjektenImFortfuehrungsgebiet>");
			xml_out.AppendLine("\t<adv:mitFortfuehrungsnachweis>" + (mitFortfuehrungsnachweis ? "true" : "false") + "</adv:mitFortfuehrungsnachweis>");

			xml_out.AppendLine("<!-- Erzeugt von " + ProgrammName + ", lizensiert für " + Lizenznehmer + ", erzeugt am " + AusgabeTag + " " + AusgabeUhrzeit + " -->");
			xml_out.AppendLine("</AX_Fortfuehrungsauftrag>");
		}
		/// <summary>
		/// Changed points are written before new ones, each inside one WFS transaction within
		/// geaenderteObjekte.
		/// </summary>
		public void Write_XML_GeänderteObjekte()
        {
			xml_out.AppendLine("\t<adv:geaenderteObjekte>");
			// Below 7.0 the transaction is marked 1.0.0, otherwise 2.0.2.
			if (GeoInfoDokVersion < 7.0)
			{
				xml_out.AppendLine("\t\t<wfs:Transaction version=\"1.0.0\" service=\"WFS\">");
			}
			else
			{

				xml_out.AppendLine("\t\t<wfs:Transaction version=\"2.0.2\" service=\"WFS\">");
			}
			xml_out.AppendLine("<!-- #########################geänderte Punkte######################### -->");
			Write_XML_Replace("\t\t\t");
			xml_out.AppendLine("<!-- #########################neue Punkte######################### -->");
			Write_XML_Insert("\t\t\t");

			xml_out.AppendLine("\t\t</wfs:Transaction>");
			xml_out.AppendLine("\t</adv:geaenderteObjekte>");
		}
		/// <summary>
		/// The count in each header is the number of list entries, not points. One changed
		/// Grenzpunkt with one location gives 1 seed + 4 text entries + 1 location + 1 point = 7.
		/// </summary>
		public void Write_XML_Replace(string tabs)
        {
			// Kinds are written in a fixed order: GP, GeP, BP, AP, SP, SoP, TP, which is not the
			// order of the switch cases.
			if (this.ListeReplaceGP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####" + this.ListeReplaceGP.Count.ToString() + "Grenzpunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceGP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeReplaceGeP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####" + this.ListeReplaceGeP.Count.ToString() + "Gebaeudepunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceGeP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeReplaceBP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####" + this.ListeReplaceBP.Count.ToString() + "Bauwerkspunkt(e)(REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceBP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeReplaceAP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####" + this.ListeReplaceAP.Count.ToString() + "Aufnahmepunkt(e)(REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceAP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeReplaceSP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- ##### " + this.ListeReplaceSP.Count.ToString() + " Sicherungspunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceSP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeReplaceSoP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####" + this.ListeReplaceSoP.Count.ToString() + "Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceSoP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeReplaceTP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####" + this.ListeReplaceTP.Count.ToString() + "Topographische Punkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeReplaceTP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
		}
		/// <summary>
		/// Same kind order as the replace section; these headers carry no count. Each entry writes
		/// itself with the given tab prefix.
		/// </summary>
		public void Write_XML_Insert(string tabs)
        {
			if (this.ListeInsertGP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Grenzpunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertGP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeInsertGeP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Gebaeudepunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertGeP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeInsertBP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Bauwerkspunkt(e)(REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertBP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeInsertAP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Aufnahmepunkt(e)(REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertAP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeInsertSP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Sicherungspunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertSP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeInsertSoP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Sonstige Vermessungspunkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertSoP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
			if (this.ListeInsertTP.Count > 0)
			{
				xml_out.AppendLine("\t<!-- #####Topographische Punkt(e) (REO + ZUSO)##### -->");
				foreach (var item in this.ListeInsertTP)
				{
					item.Write_XML(xml_out, tabs);
				}
			}
		}

		#endregion
	}
}
