/*
 * Models an address object that is read from and written back to NAS XML. Every constructor path
 * runs Initialize, so the two relations gehoertZu and beziehtSichAuf always exist. The string
 * attributes and qualitaetsangaben stay null until AnalyseXML meets a child element with the
 * matching local name. Each attribute parsed that way is also added to _AlleAttribute, and
 * elements it does not know go to the base class. Write_XML emits the opening tag, the base
 * content, every non-null attribute and both relations in a fixed order. ToString builds one line
 * of text, either from the stored fields or, when NortaZa.XanaDu is set, from FantasyNames and a
 * random house number.
 */
namespace PelroTro.FenteNor
{
    using PelroTro;
    using PelroTro.VelbeTra;
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Codelist  = NAS_Codelisten -> (Bund) AX_Anschrift Verweis auf: AX_Anschrift_mitPostleitzahl </br>
    /// AX_Anschrift
    /// </summary>
    public sealed class AX_Anschrift : AA_Objekt
    {
        /// <summary>
        /// Shared by all instances and created once in the static constructor, so ToString draws
        /// successive numbers from one sequence rather than seeding a new generator per object.
        /// </summary>
        static Random ZufallsHausnummer;

        //  Attribute
        public IFM_NAS_StringAttribut ort_Post {get;set;}  
        public IFM_NAS_StringAttribut postleitzahlPostzustellung {get;set;}  
        public IFM_NAS_StringAttribut postleitzahlPostfach {get;set;}  
        public IFM_NAS_StringAttribut bestimmungsland {get;set;}  
        public IFM_NAS_StringAttribut ortsteil {get;set;}  
        public IFM_NAS_StringAttribut strasse {get;set;}  
        public IFM_NAS_StringAttribut hausnummer {get;set;}  
        public IFM_NAS_StringAttribut ort_AmtlichesOrtsnamensverzeichnis {get;set;}  
        public IFM_NAS_StringAttribut postfach {get;set;}  
        public IFM_NAS_StringAttribut fax {get;set;}  
        public IFM_NAS_StringAttribut telefon {get;set;}
        public IFM_NAS_StringAttribut weitereAdressen { get; set; }
        public AX_DQOhneDatenerhebung qualitaetsangaben { get; set; }
        public IFM_NAS_Relation gehoertZu { get; set; }//3..   GML_653 
        public IFM_NAS_Relation beziehtSichAuf { get; set; }//0..*   GML_654 Konsistenzbedingung


        // Konstruktoren
        static AX_Anschrift()
        {
            ZufallsHausnummer = new Random();
        }

        /// <summary>
        /// Creates an empty object by passing true through the bool constructor, which also runs
        /// Initialize.
        /// </summary>
        public AX_Anschrift() : this(true) { }

        public AX_Anschrift(bool leer) : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Passes false to the base and then reads the element named AX_Anschrift. Initialize has
        /// already run through this(false), so the relations exist before any gehoertZu or
        /// beziehtSichAuf element is read.
        /// </summary>
        public AX_Anschrift(XmlReader xmlR): this(false)
        {
            ReadXmlNodes("AX_Anschrift", xmlR);
        }

        private void Initialize()
        {
            gehoertZu = GetFM_NAS_Relation("gehoertZu");
            beziehtSichAuf = GetFM_NAS_Relation("beziehtSichAuf");
        }

        /// <summary>
        /// GetObject
        /// </summary>
        public override void AnalyseXML(XmlReader xmlR)
        {
            // Each known attribute element replaces its property and adds the new value to
            // _AlleAttribute. An element that occurs twice therefore leaves the property holding
            // the second value and the list holding both. Relations are filled in place and are
            // never added to that list.
            switch (xmlR.LocalName)
            {
                case "ort_Post": 
                    ort_Post = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ORP");
                    _AlleAttribute.Add(ort_Post);
                    break; 
                case "postleitzahlPostzustellung": 
                    postleitzahlPostzustellung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PLZ");
                    _AlleAttribute.Add(postleitzahlPostzustellung);
                    break; 
                case "postleitzahlPostfach": 
                    postleitzahlPostfach = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PZP");
                    _AlleAttribute.Add(postleitzahlPostfach);
                    break; 
                case "bestimmungsland": 
                    bestimmungsland = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BLA");
                    _AlleAttribute.Add(bestimmungsland);
                    break; 
                case "ortsteil": 
                    ortsteil = gml_Object.GetFM_NAS_StringAttribut(xmlR, "OTT");
                    _AlleAttribute.Add(ortsteil);
                    break; 
                case "strasse": 
                    strasse = gml_Object.GetFM_NAS_StringAttribut(xmlR, "STR");
                    _AlleAttribute.Add(strasse);
                    break; 
                case "hausnummer": 
                    hausnummer = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HSN");
                    _AlleAttribute.Add(hausnummer);
                    break; 
                case "ort_AmtlichesOrtsnamensverzeichnis": 
                    ort_AmtlichesOrtsnamensverzeichnis = gml_Object.GetFM_NAS_StringAttribut(xmlR, "ORA");
                    _AlleAttribute.Add(ort_AmtlichesOrtsnamensverzeichnis);
                    break; 
                case "postfach": 
                    postfach = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PFH");
                    _AlleAttribute.Add(postfach);
                    break; 
                case "fax": 
                    fax = gml_Object.GetFM_NAS_StringAttribut(xmlR, "FAX");
                    _AlleAttribute.Add(fax);
                    break; 
                case "telefon": 
                    telefon = gml_Object.GetFM_NAS_StringAttribut(xmlR, "TEL");
                    _AlleAttribute.Add(telefon);
                    break;
                case "weitereAdressen":
                    weitereAdressen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "WEA");
                    _AlleAttribute.Add(weitereAdressen);
                    break;
                case "qualitaetsangaben" :
                    qualitaetsangaben = AA_Objekt.GetAX_DQOhneDatenerhebung(xmlR, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                case "gehoertZu": 
                    gehoertZu.Read_NAS_Relations(xmlR);
                    break;  
                case "beziehtSichAuf": 
                    beziehtSichAuf.Read_NAS_Relations(xmlR);
                    break;  
                // Any other name, including the elements of the base object itself, is handed to
                // AA_Objekt.
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }

        }


        /// <summary>
        /// Fixed type code returned for every address; Objekt_Kurzbezeichnung below always returns
        /// an empty string.
        /// </summary>
        public override string Objektart
        {
            get{ return "21003";} 
        }

        public override string Objekt_Kurzbezeichnung
        {
           get 
           {
               return "";
           }
        }

        /// <summary>
        /// convenience property
        /// </summary>
        public string organisationName
        {
            get
            {
                // Returns null while no quality data exists instead of creating it, so reading
                // this property never changes what Write_XML emits.
                if (qualitaetsangaben != null)
                {
                    return qualitaetsangaben.organisationName;
                }
                return null;
            }
            set
            {
                // The setter creates qualitaetsangaben on demand, and from then on Write_XML
                // writes it. Unlike a parsed value, the created one is not added to
                // _AlleAttribute.
                if (qualitaetsangaben == null)
                {
                    qualitaetsangaben = AA_Objekt.GetAX_DQOhneDatenerhebung("", "qualitaetsangaben", "QAG");
                }
                qualitaetsangaben.organisationName = value;
            }
        }


        // gibt den Inhalt Zurück
        public override string ToString()
        {
            StringBuilder b = new StringBuilder();
            // In this branch every stored field is ignored and only FantasyNames values plus a
            // random number appear.
            if (NortaZa.XanaDu)
            {
                // NextDouble lies in [0,1), so after truncation the number is 0 to 99; for example
                // 0.427 gives 42.7, which is cast to 42.
                string rnd = ((int)(ZufallsHausnummer.NextDouble() * 100)).ToString();
                b.Append(FantasyNames.Straße + " ");
                b.Append(rnd);
                b.Append(", " + FantasyNames.PLZ);
                b.Append(" " + FantasyNames.Ort);
            }
            else
            {
                // The house number is appended only after a street, so a house number without a
                // street is dropped.
                if (strasse != null)
                {
                    b.Append(strasse.ToString());
                    if (hausnummer != null)
                    {
                        b.Append(" " + hausnummer.ToString());
                    }
                }
                // The postcode appears only together with ort_Post. If the attributes render as
                // Hauptstr, 5, 12345 and Bonn, the result is "Hauptstr 5, 12345  Bonn", where the
                // double blank comes from the trailing and leading spaces. With no fields set, the
                // result is an empty string.
                if (ort_Post != null)
                {
                    if (postleitzahlPostzustellung != null)
                    {
                        b.Append(", " + postleitzahlPostzustellung.ToString() + " ");
                    }
                    b.Append(" " + ort_Post.ToString());
                }
                // Goes through the convenience property, so this part appears only when
                // qualitaetsangaben exists and carries an organisation name.
                if (organisationName != null)
                {
                    b.Append(" (laut " + organisationName + ") ");
                }
            }

            return b.ToString();
        }
        /// <summary>
        /// Ausgabe der durch Anwahl definierten Daten als XML-Datei
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            // The base id becomes gml:id, and every child, base content included, is indented one
            // tab deeper than the element itself.
            xml_out.AppendLine(tabs + "<AX_Anschrift gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            // Optional attributes are null unless they were parsed or assigned, so each one is
            // guarded. The order of these blocks is the order of the child elements in the output.
            if (ort_Post != null)
            {
                ort_Post.Write_XML(xml_out, tabs + "\t");
            }
            if (postleitzahlPostzustellung != null)
            {
                postleitzahlPostzustellung.Write_XML(xml_out, tabs + "\t");
            }
            if (postleitzahlPostfach != null)
            {
                postleitzahlPostfach.Write_XML(xml_out, tabs + "\t");
            }
            if (bestimmungsland != null)
            {
                bestimmungsland.Write_XML(xml_out, tabs + "\t");
            }
            if (ortsteil != null)
            {
                ortsteil.Write_XML(xml_out, tabs + "\t");
            }
            if (strasse != null)
            {
                strasse.Write_XML(xml_out, tabs + "\t");
            }
            if (hausnummer != null)
            {
                hausnummer.Write_XML(xml_out, tabs + "\t");
            }
            if (ort_AmtlichesOrtsnamensverzeichnis != null)
            {
                ort_AmtlichesOrtsnamensverzeichnis.Write_XML(xml_out, tabs + "\t");
            }
            if (postfach != null)
            {
                postfach.Write_XML(xml_out, tabs + "\t");
            }
            if (fax != null)
            {
                fax.Write_XML(xml_out, tabs + "\t");
            }
            if (telefon != null)
            {
                telefon.Write_XML(xml_out, tabs + "\t");
            }
            if (weitereAdressen != null)
            {
                weitereAdressen.Write_XML(xml_out, tabs + "\t");
            }
            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            }
            // Both relations are created in Initialize on every construction path, so they are
            // written without a null check.
            gehoertZu.Write_XML(xml_out, tabs + "\t");
            beziehtSichAuf.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Anschrift>");
        }
    }
}
