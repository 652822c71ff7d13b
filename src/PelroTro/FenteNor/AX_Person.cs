/*
 * Models a natural person or company with name parts, birth data, occupation and eight relations
 * to other objects, plus the salutation key list used by its anrede field. Every constructor runs
 * Initialize, so the salutation object and all relation holders exist before any XML is analysed
 * and can be written without null checks. Scalar attributes stay null until AnalyseXML meets their
 * element, and Write_XML skips the null ones. The indexer, SortierbarerName and both ToString
 * overloads only format values already read. AX_Anrede_Person resolves the keys 1000, 2000 and
 * 3000 through one static list shared by all instances.
 */
using System;
using System.Xml;
using System.Text;
using PelroTro.VelbeTra;
using System.Xml.XPath;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// One owner record of object kind 21001. It is read from exchange XML through AnalyseXML and
	/// written back by Write_XML. When NortaZa.XanaDu is set, its display texts use
	/// FantasyNames values instead of the stored names.
	/// </summary>
	public sealed class AX_Person : AA_Objekt
	{
		#region Element Properties

		public IFM_NAS_StringAttribut nachnameOderFirma { get; set; }

		public AX_Anrede_Person anrede { get; set; }

		public IFM_NAS_StringAttribut vorname { get; set; }

		public IFM_NAS_StringAttribut namensbestandteil { get; set; }

		public IFM_NAS_StringAttribut akademischerGrad { get; set; }

		public IFM_NAS_StringAttribut geburtsname { get; set; }

		public IFM_NAS_DatumAttribut geburtsdatum { get; set; }

		public IFM_NAS_StringAttribut sonstigeEigenschaften { get; set; }

		/* optional */

		public AX_DQOhneDatenerhebung qualitaetsangaben { get; set; }

		/* Ende optional */

		public IFM_NAS_StringAttribut wohnortOderSitz { get; set; }

		public IFM_NAS_StringAttribut beruf { get; set; }

		public IFM_NAS_StringAttribut haushaltsstelleLandesgrundbesitz { get; set; }

		/* Relation */
		public IFM_NAS_Relation hat { get; set; }

		/* Relation */
		public IFM_NAS_Relation gehoertZu { get; set; }

		/* Relation */
		public IFM_NAS_Relation wirdVertretenVon { get; set; }

		/* Relation */
		public IFM_NAS_Relation zeigtAuf { get; set; }

		/* Relation */
		public IFM_NAS_Relation benennt { get; set; }

		/* Relation */
		public IFM_NAS_Relation uebtAus { get; set; }

		/* Relation */
		public IFM_NAS_Relation weistAuf { get; set; }

		/* Relation */
		public IFM_NAS_Relation besitzt { get; set; }


		#endregion //Element Properties

		#region Construction

		public AX_Person()
				: this(true)
		{
		}

		public AX_Person(Boolean leer)
				: base(leer)
		{
			// Called here rather than in the XmlReader constructor because that one chains through
			// this(false), so Initialize still runs before ReadXmlNodes.
			Initialize();
		}

		public AX_Person(XmlReader xmlR)
				: this(false)
		{
			this.ReadXmlNodes("AX_Person", xmlR);

		}

		/// <summary>
		/// Creates the salutation and all eight relation holders once per object; AnalyseXML and
		/// Write_XML call into them without checking for null.
		/// </summary>
		void Initialize()
		{
			anrede = new AX_Anrede_Person();
			hat = GetFM_NAS_Relation("hat");
			gehoertZu = GetFM_NAS_Relation("gehoertZu");
			wirdVertretenVon = GetFM_NAS_Relation("wirdVertretenVon");
			zeigtAuf = GetFM_NAS_Relation("zeigtAuf");
			benennt = GetFM_NAS_Relation("benennt");
			uebtAus = GetFM_NAS_Relation("uebtAus");
			weistAuf = GetFM_NAS_Relation("weistAuf");
			besitzt = GetFM_NAS_Relation("besitzt");
		}

		#endregion //Construction


		#region XML Analysing

		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "nachnameOderFirma":
					nachnameOderFirma = GetFM_NAS_StringAttribut(xmlR, "NOF");
					_AlleAttribute.Add(nachnameOderFirma);
					break;
				case "anrede":
					// The salutation object from Initialize is kept and only its key is set from
					// the element text, so it never becomes null.
					anrede.Schlüssel = xmlR.ReadElementContentAsString();
					_AlleAttribute.Add(anrede);
					break;
				case "vorname":
					vorname = GetFM_NAS_StringAttribut(xmlR, "VNA");
					_AlleAttribute.Add(vorname);
					break;
				case "namensbestandteil":
					namensbestandteil = GetFM_NAS_StringAttribut(xmlR, "NBA");
					_AlleAttribute.Add(namensbestandteil);
					break;
				case "akademischerGrad":
					akademischerGrad = GetFM_NAS_StringAttribut(xmlR, "AKD");
					_AlleAttribute.Add(akademischerGrad);
					break;
				case "geburtsname":
					geburtsname = GetFM_NAS_StringAttribut(xmlR, "GNA");
					_AlleAttribute.Add(geburtsname);
					break;
				case "geburtsdatum":
					geburtsdatum = GetFM_NAS_DatumAttribut(xmlR, "GEB");
					_AlleAttribute.Add(geburtsdatum);
					break;
				case "sonstigeEigenschaften":
					sonstigeEigenschaften = GetFM_NAS_StringAttribut(xmlR, "SOS");
					_AlleAttribute.Add(sonstigeEigenschaften);
					break;
				case "wohnortOderSitz":
					wohnortOderSitz = GetFM_NAS_StringAttribut(xmlR, "WOS");
					_AlleAttribute.Add(wohnortOderSitz);
					break;
				case "beruf":
					beruf = GetFM_NAS_StringAttribut(xmlR, "BER");
					_AlleAttribute.Add(beruf);
					break;
				case "haushaltsstelleLandesgrundbesitz":
					haushaltsstelleLandesgrundbesitz = GetFM_NAS_StringAttribut(xmlR, "HHL");
					_AlleAttribute.Add(haushaltsstelleLandesgrundbesitz);
					break;
				// Unlike the other attributes, qualitaetsangaben is not added to _AlleAttribute,
				// so only Write_XML sees it.
				case "qualitaetsangaben":
					qualitaetsangaben = GetAX_DQOhneDatenerhebung(xmlR, "QAG");
					break;
				// Relation elements are passed to the holder made in Initialize instead of
				// replacing a field, so the holder object stays the same for the life of the
				// person.
				case "hat":
					hat.Read_NAS_Relations(xmlR);
					break;
				case "gehoertZu":
					gehoertZu.Read_NAS_Relations(xmlR);
					break;
				case "wirdVertretenVon":
					wirdVertretenVon.Read_NAS_Relations(xmlR);
					break;
				case "zeigtAuf":
					zeigtAuf.Read_NAS_Relations(xmlR);
					break;
				case "benennt":
					benennt.Read_NAS_Relations(xmlR);
					break;
				case "uebtAus":
					uebtAus.Read_NAS_Relations(xmlR);
					break;
				case "weistAuf":
					weistAuf.Read_NAS_Relations(xmlR);
					break;
				case "besitzt":
					besitzt.Read_NAS_Relations(xmlR);
					break;
				// Any element not listed here, including common object elements, is left to the
				// base class.
				default:
					base.AnalyseXML(xmlR);
					break;
			}
		}
		#endregion

		#region virtual

		public override string Objektart
		{
			get { return "21001"; }
		}

		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}

		/// <summary>
		/// Walks all of hat.Objekte counting positions and returns the one at position i; with
		/// three objects, i = 2 gives the third and i = 3 or a negative i gives null. The typed
		/// foreach casts every object, so a non-Anschrift object in hat throws
		/// InvalidCastException.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("Anschrift")]
		public AX_Anschrift this[int i]
		{
			get
			{
				AX_Anschrift anschrift = null;
				int j = 0;
				foreach (AX_Anschrift o in hat.Objekte)
				{
					if (j == i)
						anschrift = o;
					j++;
				}
				return anschrift;
			}
		}
		/// <summary>
		/// Pads the surname to 30 characters, adds a semicolon, then the first name; a surname of 4
		/// characters gets 26 spaces. PadRight never shortens, so a surname longer than 30
		/// characters shifts the semicolon right. A missing surname gives 30 spaces and the
		/// semicolon; a missing first name leaves the text ending at the semicolon. In the XanaDu
		/// branch the current FantasyNames values are read without calling SetzeNeuenNamen first.
		/// </summary>
		public string SortierbarerName
		{
			get
			{
				string name = "";

				if (NortaZa.XanaDu)
				{
					name += FantasyNames.Nachname.PadRight(30) + ";";
					name += FantasyNames.Vorname;
				}
				else
				{
					if (nachnameOderFirma != null)
						name += nachnameOderFirma.ToString().PadRight(30) + ";";
					else
						name += "".PadRight(30) + ";";

					if (vorname != null)
						name += vorname;
				}
				return name;

			}
		}

		/// <summary>
		/// In the XanaDu branch SetzeNeuenNamen is called before the FantasyNames values are read.
		/// Otherwise parts are appended in fixed order, each only when present: salutation
		/// description when a key is set, name part, degree, surname, then comma-separated first
		/// name, "geb." birth name and other properties; with salutation, degree, surname and first
		/// name set this gives "Beschreibung Grad Surname, First".
		/// </summary>
		public override string ToString()
		{
			StringBuilder s = new StringBuilder();
			if (NortaZa.XanaDu)
			{
				FantasyNames.SetzeNeuenNamen();
				s.Append(FantasyNames.Anrede+" ");
				s.Append(FantasyNames.AkademischerGrad + " ");
				s.Append(FantasyNames.Nachname);
				s.Append(", " + FantasyNames.Vorname);
			}
			else
			{
				if (anrede.IsSchlüssel)
					s.Append(anrede.Beschreibung + " ");

				if (namensbestandteil != null)
					s.Append(namensbestandteil.ToString() + " ");

				if (akademischerGrad != null)
					s.Append(akademischerGrad.ToString() + " ");

				if (nachnameOderFirma != null)
					s.Append(nachnameOderFirma.ToString());

				if (vorname != null)
					s.Append(", " + vorname.ToString());

				if (geburtsname != null)
					s.Append(", geb. " + geburtsname.ToString());

				if (sonstigeEigenschaften != null)
					s.Append(", " + sonstigeEigenschaften.ToString());
			}
			return s.ToString();
		}
		/// <summary>
		/// Gives the short "first last" form; the art argument does not affect the result. With no
		/// first name the text starts with a space before the surname.
		/// </summary>
		public string ToString(string art)
		{
			art = null;
			StringBuilder s = new StringBuilder();
			if (NortaZa.XanaDu)
			{
				FantasyNames.SetzeNeuenNamen();
				s.Append(FantasyNames.Vorname);
				s.Append(" " + FantasyNames.Nachname);
			}
			else
			{
				if (vorname != null)
					s.Append(vorname.ToString());

				if (nachnameOderFirma != null)
					s.Append(" " + nachnameOderFirma.ToString());
			}
			return s.ToString();
		}

		/// <summary>
		/// Children are indented one tab deeper than the element tag. Null attributes are skipped,
		/// but anrede and all eight relations are always written because Initialize created them.
		/// </summary>
		public override void Write_XML (StringBuilder xml_out, String tabs)
		{
			xml_out.AppendLine (tabs + "<AX_Person gml:id=\"" + id + "\">");
			base.Write_XML (xml_out, tabs + "\t");

			if (nachnameOderFirma != null)
				nachnameOderFirma.Write_XML (xml_out, tabs + "\t");

			anrede.Write_XML (xml_out, tabs + "\t");

			if (vorname != null)
				vorname.Write_XML (xml_out, tabs + "\t");

			if (namensbestandteil != null)
				namensbestandteil.Write_XML (xml_out, tabs + "\t");

			if (akademischerGrad != null)
				akademischerGrad.Write_XML (xml_out, tabs + "\t");

			if (geburtsname != null)
				geburtsname.Write_XML (xml_out, tabs + "\t");

			if (geburtsdatum != null)
				geburtsdatum.Write_XML (xml_out, tabs + "\t");

			if (sonstigeEigenschaften != null)
				sonstigeEigenschaften.Write_XML (xml_out, tabs + "\t");

			if (wohnortOderSitz != null)
				wohnortOderSitz.Write_XML (xml_out, tabs + "\t");

			if (beruf != null)
				beruf.Write_XML (xml_out, tabs + "\t");

			if (haushaltsstelleLandesgrundbesitz != null)
				haushaltsstelleLandesgrundbesitz.Write_XML (xml_out, tabs + "\t");

			if (qualitaetsangaben != null)
				qualitaetsangaben.Write_XML (xml_out, tabs + "\t");

			hat.Write_XML (xml_out, tabs + "\t");

			gehoertZu.Write_XML (xml_out, tabs + "\t");

			wirdVertretenVon.Write_XML (xml_out, tabs + "\t");

			zeigtAuf.Write_XML (xml_out, tabs + "\t");

			benennt.Write_XML (xml_out, tabs + "\t");

			uebtAus.Write_XML (xml_out, tabs + "\t");

			weistAuf.Write_XML (xml_out, tabs + "\t");

			besitzt.Write_XML (xml_out, tabs + "\t");

			xml_out.AppendLine (tabs + "</AX_Person>");
		}

		#endregion virtual
	}

	public sealed class AX_Anrede_Person : FM_NAS_SchlüsselWerte
	{
		/// <summary>
		/// Filled once by the static constructor and shared by every salutation instance through
		/// InterneListe.
		/// </summary>
		static IFM_NAS_SchlüsselWerte_WerteListe Liste;
		static AX_Anrede_Person()
		{
			Liste = FM_NAS_AttributBase.CreateIFM_NAS_SchlüsselWerte_WerteListe();
			Liste.Add("1000", "Frau");
			Liste.Add("2000", "Herr");
			Liste.Add("3000", "Firma");
		}

		/// <summary>
		/// A new salutation starts with a key of four spaces; a person without an anrede element
		/// keeps and writes that key.
		/// </summary>
		public AX_Anrede_Person()
			: this("    ")
		{
		}

		/// <summary>
		/// Passes the element name "anrede" and the short code "ANR" to the base class, then points
		/// the instance at the shared key list.
		/// </summary>
		AX_Anrede_Person(String schlüssel)
			: base(schlüssel, "anrede", "ANR")
		{
			InterneListe = Liste;
		}
	}

}
