/*
 * Builds XML test documents as strings and parses them into AX_Bestandsdatenauszug objects. The
 * string builders must be chained in a fixed order. InitBestand writes the XML declaration and a
 * root start tag it does not close. ErzeugeKopf must come next: it adds the namespace attributes,
 * closes that tag and opens enthaelt and wfs:FeatureCollection. Any number of Add methods then
 * append gml:featureMember blocks, and FinishBestand closes the three open elements. The finished
 * string goes to ErzeugeBestandsdatenauszug for a new object, or to LeseNAShinzu to read it into
 * an existing one; both reset NortaZa.XanaDu first.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using PelroTro.VelbeTra;
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Holds no state of its own. Each builder takes the text so far and returns it with more
    /// appended. Because strings are immutable, a caller that ignores the return value loses the
    /// added text. The only state outside the method bodies that is touched here is NortaZa.XanaDu,
    /// which both parsing methods set.
    /// </summary>
    public static class TestBestand
    {
        /// <summary>
        /// Parses a complete document string into a fresh AX_Bestandsdatenauszug. It resets the
        /// flag, opens a reader on the text, moves it to the first element, lets the new object
        /// read itself from there and then runs its closing step. The input must be a finished
        /// document such as FinishBestand returns. A string that still ends inside the open
        /// wfs:FeatureCollection leaves the reader with unclosed elements.
        /// </summary>
        public static IAX_Bestandsdatenauszug ErzeugeBestandsdatenauszug(string eingabe)
        {
            // Set before the reader is created, so each parse starts with this setting false,
            // whatever value an earlier call or other code left in it. The setting lives outside
            // this class, so every caller of either parsing method sees the same value.
            NortaZa.XanaDu = false;
            IAX_Bestandsdatenauszug bestandsdatenauszug;
            // The text is passed straight to FMXmlReader.CreateReader. LeseBestand receives the
            // reader only after the loop below has positioned it.
            XmlReader reader = FMXmlReader.CreateReader(eingabe);
            // Passes over every node that is not an element, such as the XML declaration and the
            // line-break whitespace InitBestand writes after it, so the reader stops on the root
            // AX_Bestandsdatenauszug start tag. If the text holds no element at all, the loop ends
            // at EOF and LeseBestand is still called with the reader at the end.
            while (!reader.EOF && reader.NodeType!=XmlNodeType.Element)
            {
                reader.Read();
            }
            // A new object is created on every call, so results of separate calls never share data
            // read from different strings, unlike LeseNAShinzu.
            bestandsdatenauszug = new AX_Bestandsdatenauszug();
            // The object reads the document itself from the positioned reader. The label string
            // passed here is the only argument that differs from the matching call in
            // LeseNAShinzu.
            bestandsdatenauszug.LeseBestand(reader, "Eingabestring");
            // Runs after reading has finished and before the object is returned; both entry points
            // keep this order.
            bestandsdatenauszug.AbschlussAktion();
            return bestandsdatenauszug;
        }

        /// <summary>
        /// Reads a second document into an object the caller already holds, for example one
        /// returned by ErzeugeBestandsdatenauszug, and returns that same object. It follows the
        /// same steps as ErzeugeBestandsdatenauszug and differs only in the target object and the
        /// label passed to LeseBestand. A null argument throws a NullReferenceException at the
        /// LeseBestand call, after the reader has been created.
        /// </summary>
        public static IAX_Bestandsdatenauszug LeseNAShinzu(IAX_Bestandsdatenauszug bestandsdatenauszug, string eingabe)
        {
            // Copies the reference only. All reading below changes the caller's object, so the
            // returned value and the argument are the same instance.
            IAX_Bestandsdatenauszug b = bestandsdatenauszug;
            // Reset again even when the object came from an earlier parse, so this read starts
            // with the setting false whatever value it held at that point.
            NortaZa.XanaDu = false;
            XmlReader reader = FMXmlReader.CreateReader(eingabe);
            // Positions the reader in the same way as in ErzeugeBestandsdatenauszug: declaration
            // and whitespace nodes are passed over until the root element or EOF.
            while (!reader.EOF && reader.NodeType != XmlNodeType.Element)
            {
                reader.Read();
            }
            // Passes a different label string than ErzeugeBestandsdatenauszug does, so this
            // argument alone tells LeseBestand which of the two entry points called it.
            b.LeseBestand(reader,
                    "NASHinzu");
            // Runs the closing step again on the same object, this time after the new data has
            // been read. Calling LeseNAShinzu repeatedly runs it once per call.
            b.AbschlussAktion();
            return b;
        }

        /// <summary>
        /// First step of every document. It returns a new string rather than appending to one, so a
        /// builder chain starts here and has no earlier text to keep.
        /// </summary>
        public static string InitBestand()
        {
            // The XML declaration has to be the very first text of a document, so nothing may be
            // put in front of this string. The whole string is later handed to
            // FMXmlReader.CreateReader as it is.
            string eingabe = "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\r\n";
            // Leaves the root start tag open with no closing bracket. ErzeugeKopf adds the
            // namespace and schemaLocation attributes as further lines and ends the tag with its
            // lone '>' line. Parsing the output of InitBestand alone, or appending an Add method
            // directly to it, puts element text inside a start tag.
            eingabe += "<AX_Bestandsdatenauszug\r\n";
            return eingabe;
        }

        /// <summary>
        /// Last step of every document. It closes, innermost first, the wfs:FeatureCollection and
        /// enthaelt elements that ErzeugeKopf opened, then the root element that InitBestand
        /// opened. Calling it without ErzeugeKopf, or twice, leaves end tags with no matching start
        /// tag.
        /// </summary>
        public static string FinishBestand(string eingabe)
        {
            // The tab depth matches the start tags in ErzeugeKopf. For nesting only the tag names
            // and their order count; the tabs and CRLF pairs are whitespace nodes between
            // elements, not element content.
            eingabe += "\t\t</wfs:FeatureCollection>\r\n";
            eingabe += "\t</enthaelt>\r\n";
            eingabe += "</AX_Bestandsdatenauszug>\r\n";
            return eingabe;
        }

        /// <summary>
        /// Completes the root start tag and writes the fixed header: namespace declarations, a
        /// comment block, the result fields, the allgemeineAngaben block, three koordinatenangaben
        /// entries and an open enthaelt holding an open wfs:FeatureCollection with its boundedBy
        /// envelope. It must follow InitBestand directly, because its first lines are attributes of
        /// the still unterminated root tag. The prefixes gml, gmd, gco, xlink, wfs and adv used by
        /// the Add methods are declared only here, so their output parses only inside a document
        /// that starts with this header.
        /// </summary>
        public static string ErzeugeKopf(string eingabe)
        {
            // The default namespace and the adv prefix are bound to the same URI. Unprefixed
            // elements such as erlaeuterung and prefixed ones such as adv:empfaenger therefore
            // belong to one namespace.
            eingabe += "\txmlns=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
            eingabe += "\txmlns:adv=\"http://www.adv-online.de/namespaces/adv/gid/6.0\"\r\n";
            eingabe += "\txmlns:gco=\"http://www.isotc211.org/2005/gco\"\r\n";
            eingabe += "\txmlns:gmd=\"http://www.isotc211.org/2005/gmd\"\r\n";
            eingabe += "\txmlns:gml=\"http://www.opengis.net/gml/3.2\"\r\n";
            eingabe += "\txmlns:ows=\"http://www.opengis.net/ows\"\r\n";
            eingabe += "\txmlns:wfs=\"http://www.adv-online.de/namespaces/adv/gid/wfs\"\r\n";
            eingabe += "\txmlns:wfsext=\"http://www.adv-online.de/namespaces/adv/gid/wfsext\"\r\n";
            eingabe += "\txmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"\r\n";
            eingabe += "\txmlns:xlink=\"http://www.w3.org/1999/xlink\"\r\n";
            eingabe += "\txmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"\r\n";
            eingabe += "\txmlns:ogc=\"http://www.adv-online.de/namespaces/adv/gid/ogc\"\r\n";
            // Pairs the default namespace with a schema file name. Under XML Schema this is only a
            // hint, so nothing is checked against that file unless the reader is set up to
            // validate.
            eingabe += "\txsi:schemaLocation=\"http://www.adv-online.de/namespaces/adv/gid/6.0 NAS-Operationen.xsd\"\r\n";
            // This lone '>' ends the root start tag opened in InitBestand; every attribute line
            // above must come before it.
            eingabe += "\t>\r\n";
            // These are XML comment nodes inside the root, not elements. They only describe the
            // layout of header, features and footer, and removing or moving them changes no
            // element.
            eingabe += "<!-- Aufbau der Datei -->\r\n";
            eingabe += "<!-- ######################### Kopfdaten ######################### -->\r\n";
            eingabe += "<!-- ######################### Features ######################### -->\r\n";
            eingabe += "<!-- ######################### Fussdaten ######################### -->\r\n";
            eingabe += "\r\n";
            eingabe += "<!-- ######################### Kopfdaten ######################### -->\r\n";
            // Fixed result fields of the header. erfolgreich is written as lowercase true here,
            // while the feature methods write TRUE and FALSE in capitals for kartendarstellung and
            // rechtsbehelfsverfahren.
            eingabe += "\t<erlaeuterung>Mit Erläuterung</erlaeuterung>\r\n";
            eingabe += "\t<erfolgreich>true</erfolgreich>\r\n";
            eingabe += "\t<antragsnummer>Antragsnummer</antragsnummer>\r\n";
            eingabe += "\t<allgemeineAngaben>\r\n";
            // The empfaenger block uses the adv prefix inside an unprefixed parent; both resolve
            // to the same namespace because of the bindings above.
            eingabe += "\t\t<AX_K_Benutzungsergebnis>\r\n";
            eingabe += "\t\t\t<adv:empfaenger>\r\n";
            eingabe += "\t\t\t\t<adv:AA_Empfaenger>\r\n";
            eingabe += "\t\t\t\t\t<adv:direkt>false</adv:direkt>\r\n";
            eingabe += "\t\t\t\t</adv:AA_Empfaenger>\r\n";
            eingabe += "\t\t\t</adv:empfaenger>\r\n";
            eingabe += "\t\t</AX_K_Benutzungsergebnis>\r\n";
            eingabe += "\t</allgemeineAngaben>\r\n";
            // Three reference system entries in the order NW101, NW177, ETRS89_UTM32, each with
            // three decimal places; only the last has standard set to true. The point methods use
            // the srsName values NW101 and NW177 or leave srsName out, and AddFlurstück names
            // ETRS89_UTM32, so each of those systems appears in this list.
            eingabe += "\t<koordinatenangaben>\r\n";
            eingabe += "\t\t<AA_Koordinatenreferenzsystemangaben>\r\n";
            eingabe += "\t\t\t<crs xlink:href=\"urn:adv:crs:DE_DHDN_3GK2_NW101\"></crs>\r\n";
            eingabe += "\t\t\t<anzahlDerNachkommastellen>3</anzahlDerNachkommastellen>\r\n";
            eingabe += "\t\t\t<standard>false</standard>\r\n";
            eingabe += "\t\t</AA_Koordinatenreferenzsystemangaben>\r\n";
            eingabe += "\t</koordinatenangaben>\r\n";
            // The second entry has its child elements one tab less deep than the other two
            // entries. The element nesting is the same; only the whitespace differs.
            eingabe += "\t<koordinatenangaben>\r\n";
            eingabe += "\t\t<AA_Koordinatenreferenzsystemangaben>\r\n";
            eingabe += "\t\t<crs xlink:href=\"urn:adv:crs:DE_DHDN_3GK2_NW177\"></crs>\r\n";
            eingabe += "\t\t<anzahlDerNachkommastellen>3</anzahlDerNachkommastellen>\r\n";
            eingabe += "\t\t<standard>false</standard>\r\n";
            eingabe += "\t</AA_Koordinatenreferenzsystemangaben>\r\n";
            eingabe += "\t</koordinatenangaben>\r\n";
            eingabe += "\t<koordinatenangaben>\r\n";
            eingabe += "\t\t<AA_Koordinatenreferenzsystemangaben>\r\n";
            eingabe += "\t\t\t<crs xlink:href=\"urn:adv:crs:ETRS89_UTM32\"></crs>\r\n";
            eingabe += "\t\t\t<anzahlDerNachkommastellen>3</anzahlDerNachkommastellen>\r\n";
            eingabe += "\t\t\t<standard>true</standard>\r\n";
            eingabe += "\t\t</AA_Koordinatenreferenzsystemangaben>\r\n";
            eingabe += "\t</koordinatenangaben>\r\n";
            eingabe += "\r\n";
            eingabe += "\r\n";
            // Opens the two containers that stay open after this method returns: enthaelt and,
            // inside it, wfs:FeatureCollection with a fixed gml:id. All gml:featureMember blocks
            // from the Add methods become children of this FeatureCollection, and FinishBestand
            // closes both.
            eingabe += "\t<enthaelt>\r\n";
            eingabe += "\t\t<wfs:FeatureCollection gml:id=\"DE00NUSE00000000\">\r\n";
            // The envelope is written with two gml:pos corners, 1.230 2.230 and 4.230 6.230, each
            // an x y pair with its own srsName. The values are fixed text and are not computed
            // from the features appended later.
            eingabe += "\t\t\t<gml:boundedBy>\r\n";
            eingabe += "\t\t\t\t<gml:Envelope>\r\n";
            eingabe += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">1.230 2.230</gml:pos>\r\n";
            eingabe += "\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:ETRS89_UTM33\">4.230 6.230</gml:pos>\r\n";
            eingabe += "\t\t\t\t</gml:Envelope>\r\n";
            eingabe += "\t\t\t</gml:boundedBy>\r\n";
            return eingabe;
        }

        /// <summary>
        /// Appends three gml:featureMember blocks that form one linked group. An AX_PunktortAG and
        /// an AX_PunktortAU both point via istTeilVon at the gml:id of the
        /// AX_BesondererGebaeudepunkt written last. The two location features differ in srsName
        /// (none versus NW101), coordinates and kartendarstellung, while their lineage and quality
        /// data are the same. Only one call per document keeps the gml:id values unique; calling it
        /// twice writes each id twice.
        /// </summary>
        public static string AddBesGebpunktStd_101(string eingabe)
        {
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            // Each feature repeats its gml:id as the tail of its gml:identifier, after the
            // urn:adv:oid: prefix. Changing one without the other makes the two disagree.
            eingabe += "\t\t\t\t<AX_PunktortAG gml:id=\"DENW43AL0000GK5g\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000GK5g</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            // All three features in this method share the same beginnt timestamp, DLKM model type
            // and anlass value. Only the elements after anlass tell them apart.
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            // The xlink:href value is urn:adv:oid: followed by the gml:id of the
            // AX_BesondererGebaeudepunkt below, so the reference points to a feature in the same
            // document. The target is written after the features that point at it.
            eingabe += "\t\t\t\t\t<istTeilVon xlink:href=\"urn:adv:oid:DENW43AL0000INvx\"/>\r\n";
            eingabe += "\t\t\t\t\t<position>\r\n";
            // The point ids BI and EP here and A2, HV and HW in AddAufnahmepunkt177_101_Std are
            // all different. Both point methods can therefore be appended to one document without
            // a clashing point gml:id.
            eingabe += "\t\t\t\t\t\t<gml:Point gml:id=\"BI\">\r\n";
            // This position has no srsName, while the AU feature below names NW101. One call
            // therefore covers a position with an explicit system and one without.
            eingabe += "\t\t\t\t\t\t\t<gml:pos>310987.446 5662220.993</gml:pos>\r\n";
            eingabe += "\t\t\t\t\t\t</gml:Point>\r\n";
            eingabe += "\t\t\t\t\t</position>\r\n";
            eingabe += "\t\t\t\t\t<kartendarstellung>TRUE</kartendarstellung>\r\n";
            eingabe += "\t\t\t\t\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
            eingabe += "\t\t\t\t\t<hinweise>NW_LST::100</hinweise>\r\n";
            // The quality block follows the gmd lineage structure: one processStep holding a
            // description element, and a source whose description carries the Datenerhebung code.
            // Both location features in this method carry the same code.
            eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>4210</AX_Datenerhebung_Punktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t</AX_PunktortAG>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";

            eingabe += "\t\t\t<gml:featureMember>\r\n";
            eingabe += "\t\t\t\t<AX_PunktortAU gml:id=\"DENW43AL0000HWEs\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000HWEs</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            eingabe += "\t\t\t\t\t<istTeilVon xlink:href=\"urn:adv:oid:DENW43AL0000INvx\"/>\r\n";
            eingabe += "\t\t\t\t\t<position>\r\n";
            eingabe += "\t\t\t\t\t\t<gml:Point gml:id=\"EP\">\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:DE_DHDN_3GK2_NW101\">521170.100 5660625.070</gml:pos>\r\n";
            eingabe += "\t\t\t\t\t\t</gml:Point>\r\n";
            eingabe += "\t\t\t\t\t</position>\r\n";
            eingabe += "\t\t\t\t\t<kartendarstellung>FALSE</kartendarstellung>\r\n";
            eingabe += "\t\t\t\t\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
            eingabe += "\t\t\t\t\t<hinweise>NW_LST::100</hinweise>\r\n";
            eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>4210</AX_Datenerhebung_Punktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t</AX_PunktortAU>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";

            eingabe += "\t\t\t<gml:featureMember>\r\n";
            // The target of both istTeilVon references. It has no position of its own but carries
            // a punktkennung, a zustaendigeStelle key of land and stelle, and one
            // sonstigeEigenschaft entry. Its gml:id must stay equal to the href values above for
            // the link to hold.
            eingabe += "\t\t\t\t<AX_BesondererGebaeudepunkt gml:id=\"DENW43AL0000INvx\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000INvx</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            eingabe += "\t\t\t\t\t<punktkennung>323105662231004</punktkennung>\r\n";
            eingabe += "\t\t\t\t\t<zustaendigeStelle>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_Dienststelle_Schluessel>\r\n";
            eingabe += "\t\t\t\t\t\t\t<land>05</land>\r\n";
            eingabe += "\t\t\t\t\t\t\t<stelle>4430</stelle>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_Dienststelle_Schluessel>\r\n";
            eingabe += "\t\t\t\t\t</zustaendigeStelle>\r\n";
            eingabe += "\t\t\t\t\t<sonstigeEigenschaft>NW_GKA::25215660331004</sonstigeEigenschaft>\r\n";
            eingabe += "\t\t\t\t</AX_BesondererGebaeudepunkt>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            return eingabe;
        }

        /// <summary>
        /// Appends four gml:featureMember blocks: three AX_PunktortAU features, all pointing via
        /// istTeilVon at the AX_Aufnahmepunkt written last. Their positions use, in this order,
        /// srsName NW177, srsName NW101 and no srsName. They also differ in koordinatenstatus,
        /// hinweise, Datenerhebung code and whether genauigkeitsstufe is present. As with the other
        /// point method, one call per document keeps each gml:id unique.
        /// </summary>
        public static string AddAufnahmepunkt177_101_Std(string eingabe)
        {
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            eingabe += "\t\t\t\t<AX_PunktortAU gml:id=\"DENW43AL0000GGlQ\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000GGlQ</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            // Each AU feature here carries two zeigtAufExternes connections, each an art value
            // plus one AA_Fachdatenobjekt name. The art values are the same in all three features;
            // only the name texts vary.
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#3011</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<name>1997-01-01, 12:00:00</name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#3020</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            // The trailing spaces are part of the element text and reach the parser as written, so
            // editing them changes the data under test.
            eingabe += "\t\t\t\t\t\t\t\t\t<name>2-2604   </name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<istTeilVon xlink:href=\"urn:adv:oid:DENW43AL0000IOtL\"/>\r\n";
            eingabe += "\t\t\t\t\t<position>\r\n";
            // Point A2 uses NW177. The next feature's point HV uses NW101 and has nearly the same
            // numbers: 521107.930 5660584.580 against 521107.900 5660584.570, a difference of
            // 0.030 in the first value and 0.010 in the second.
            eingabe += "\t\t\t\t\t\t<gml:Point gml:id=\"A2\">\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:DE_DHDN_3GK2_NW177\">521107.900 5660584.570</gml:pos>\r\n";
            eingabe += "\t\t\t\t\t\t</gml:Point>\r\n";
            eingabe += "\t\t\t\t\t</position>\r\n";
            eingabe += "\t\t\t\t\t<kartendarstellung>FALSE</kartendarstellung>\r\n";
            eingabe += "\t\t\t\t\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
            eingabe += "\t\t\t\t\t<hinweise>NW_LST::177</hinweise>\r\n";
            eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1020</AX_Datenerhebung_Punktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            // genauigkeitsstufe follows herkunft inside AX_DQPunktort. It is present in the first
            // and third features of this method and absent in the second and in
            // AddBesGebpunktStd_101, so both shapes of the quality block are covered.
            eingabe += "\t\t\t\t\t\t\t<genauigkeitsstufe>2100</genauigkeitsstufe>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t</AX_PunktortAU>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            eingabe += "\t\t\t\t<AX_PunktortAU gml:id=\"DENW43AL0000HXIc\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000HXIc</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#3011</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<name>1978-01-01, 12:00:00</name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#3020</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<name>2-2604   </name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<istTeilVon xlink:href=\"urn:adv:oid:DENW43AL0000IOtL\"/>\r\n";
            eingabe += "\t\t\t\t\t<position>\r\n";
            eingabe += "\t\t\t\t\t\t<gml:Point gml:id=\"HV\">\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:pos srsName=\"urn:adv:crs:DE_DHDN_3GK2_NW101\">521107.930 5660584.580</gml:pos>\r\n";
            eingabe += "\t\t\t\t\t\t</gml:Point>\r\n";
            eingabe += "\t\t\t\t\t</position>\r\n";
            eingabe += "\t\t\t\t\t<kartendarstellung>FALSE</kartendarstellung>\r\n";
            // koordinatenstatus is 3000 here and 1000 in every other point location written by
            // this class; hinweise also differs between the three features.
            eingabe += "\t\t\t\t\t<koordinatenstatus>3000</koordinatenstatus>\r\n";
            eingabe += "\t\t\t\t\t<hinweise>NW_LST::201</hinweise>\r\n";
            eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>9998</AX_Datenerhebung_Punktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t</AX_PunktortAU>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            eingabe += "\t\t\t\t<AX_PunktortAU gml:id=\"DENW43AL0000HXId\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000HXId</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#3011</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<name>2006-01-01, 12:00:00</name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#3020</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<name>1-2606  S</name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<istTeilVon xlink:href=\"urn:adv:oid:DENW43AL0000IOtL\"/>\r\n";
            eingabe += "\t\t\t\t\t<position>\r\n";
            eingabe += "\t\t\t\t\t\t<gml:Point gml:id=\"HW\">\r\n";
            // Point HW again has no srsName. Its values lie near point BI from the other method
            // (310923.646 5662183.054 against 310987.446 5662220.993), not near the NW177 and
            // NW101 points above.
            eingabe += "\t\t\t\t\t\t\t<gml:pos>310923.646 5662183.054</gml:pos>\r\n";
            eingabe += "\t\t\t\t\t\t</gml:Point>\r\n";
            eingabe += "\t\t\t\t\t</position>\r\n";
            eingabe += "\t\t\t\t\t<kartendarstellung>TRUE</kartendarstellung>\r\n";
            eingabe += "\t\t\t\t\t<koordinatenstatus>1000</koordinatenstatus>\r\n";
            eingabe += "\t\t\t\t\t<hinweise>NW_LST::489</hinweise>\r\n";
            eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>1010</AX_Datenerhebung_Punktort>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:source>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t<genauigkeitsstufe>2000</genauigkeitsstufe>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_DQPunktort>\r\n";
            eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t</AX_PunktortAU>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            // The AX_Aufnahmepunkt named by the three istTeilVon references; its gml:id and
            // identifier must match those href values. It has no position. It carries one
            // zeigtAufExternes connection, a punktkennung, the same land and stelle key as the
            // Gebaeudepunkt in the other method, three sonstigeEigenschaft entries and a
            // vermarkung_Marke code.
            eingabe += "\t\t\t\t<AX_Aufnahmepunkt gml:id=\"DENW43AL0000IOtL\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DENW43AL0000IOtL</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-10-31T12:15:34Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<art>https://www.portal-vermessung.example/Portal/alkis/index.shtml#1020</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            // This name is padded with trailing spaces as well, and they are kept as part of the
            // text.
            eingabe += "\t\t\t\t\t\t\t\t\t<name>4526           </name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<punktkennung>323105662000107</punktkennung>\r\n";
            eingabe += "\t\t\t\t\t<zustaendigeStelle>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_Dienststelle_Schluessel>\r\n";
            eingabe += "\t\t\t\t\t\t\t<land>05</land>\r\n";
            eingabe += "\t\t\t\t\t\t\t<stelle>4430</stelle>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_Dienststelle_Schluessel>\r\n";
            eingabe += "\t\t\t\t\t</zustaendigeStelle>\r\n";
            eingabe += "\t\t\t\t\t<sonstigeEigenschaft>NW_GKA::25215660100107</sonstigeEigenschaft>\r\n";
            eingabe += "\t\t\t\t\t<sonstigeEigenschaft>NW_SP::Stuetz- und Anschlusspunkt</sonstigeEigenschaft>\r\n";
            eingabe += "\t\t\t\t\t<sonstigeEigenschaft>NW_TEX::AP-KARTE VORHANDEN (02091998)S</sonstigeEigenschaft>\r\n";
            eingabe += "\t\t\t\t\t<vermarkung_Marke>1100</vermarkung_Marke>\r\n";
            eingabe += "\t\t\t\t</AX_Aufnahmepunkt>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            return eingabe;
        }

        /// <summary>
        /// Appends one AX_Flurstueck feature with a polygon surface and no link to the point
        /// features. Its istGebucht and zeigtAuf references name ids that none of the builders in
        /// this class write.
        /// </summary>
        public static string AddFlurstück(string eingabe)
        {
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            eingabe += "\t\t\t\t<AX_Flurstueck gml:id=\"DEBBAL680003HZG6\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2013-01-31T04:33:53Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Fachdatenverbindung>\r\n";
            // Here art is a URN, while the point methods put a web address in art. The name is a
            // digit string with a leading zero and stays text in the XML.
            eingabe += "\t\t\t\t\t\t\t<art>urn:rp:fdv:1040</art>\r\n";
            eingabe += "\t\t\t\t\t\t\t<fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<name>018940200</name>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</AA_Fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t\t</fachdatenobjekt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Fachdatenverbindung>\r\n";
            eingabe += "\t\t\t\t\t</zeigtAufExternes>\r\n";
            eingabe += "\t\t\t\t\t<position>\r\n";
            // The surface names ETRS89_UTM32, the one system marked standard in the header. Its
            // exterior ring is built from five gml:curveMember entries, each a Curve with one
            // two-point LineStringSegment, and every segment starts where the previous one ends.
            eingabe += "\t\t\t\t\t\t<gml:Surface srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"T9P\">\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:patches>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gml:PolygonPatch>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gml:exterior>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:Ring>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9Q\">\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            // Example chain: T9Q runs from 349600.455 5530779.993 to 349677.340 5530670.355 and
            // T9R starts at that end point. The chain continues through T9S and T9T until T9U ends
            // at 349600.455 5530779.993 again, closing the ring. Changing one coordinate means
            // changing it in both segments that share it.
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349600.455 5530779.993 349677.340 5530670.355</gml:posList>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            // From the second curve member on, the tab depth drops back several levels while the
            // nesting stays Ring, curveMember, Curve. Only whitespace differs, and the end tags
            // for Ring, exterior and PolygonPatch below still match the start tags above.
            eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9R\">\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349677.340 5530670.355 349694.413 5530688.623</gml:posList>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9S\">\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349694.413 5530688.623 349740.348 5530684.259</gml:posList>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9T\">\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349740.348 5530684.259 349632.160 5530796.853</gml:posList>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t<gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gml:Curve gml:id=\"T9U\">\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gml:LineStringSegment>\r\n";
            // Last segment: its end point equals the start of the first segment, which makes the
            // exterior ring closed.
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gml:posList>349632.160 5530796.853 349600.455 5530779.993</gml:posList>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:LineStringSegment>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gml:segments>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gml:Curve>\r\n";
            eingabe += "\t\t\t\t\t\t\t</gml:curveMember>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gml:Ring>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gml:exterior>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gml:PolygonPatch>\r\n";
            eingabe += "\t\t\t\t\t\t\t</gml:patches>\r\n";
            eingabe += "\t\t\t\t\t\t</gml:Surface>\r\n";
            eingabe += "\t\t\t\t\t</position>\r\n";
            eingabe += "\t\t\t\t\t<gemarkung>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_Gemarkung_Schluessel>\r\n";
            // gemarkung and gemeindezugehoerigkeit both use land 07, while the point features use
            // land 05 in their zustaendigeStelle key.
            eingabe += "\t\t\t\t\t\t\t<land>07</land>\r\n";
            eingabe += "\t\t\t\t\t\t\t<gemarkungsnummer>2566</gemarkungsnummer>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_Gemarkung_Schluessel>\r\n";
            eingabe += "\t\t\t\t\t</gemarkung>\r\n";
            eingabe += "\t\t\t\t\t<flurstuecksnummer>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_Flurstuecksnummer>\r\n";
            eingabe += "\t\t\t\t\t\t\t<zaehler>7</zaehler>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_Flurstuecksnummer>\r\n";
            eingabe += "\t\t\t\t\t</flurstuecksnummer>\r\n";
            // The kennzeichen is a fixed string with trailing underscores, written as is rather
            // than built from the gemarkung and flurstuecksnummer fields above.
            eingabe += "\t\t\t\t\t<flurstueckskennzeichen>07256600000007______</flurstueckskennzeichen>\r\n";
            // The uom attribute gives the unit of amtlicheFlaeche as square metres; the value is
            // written with two decimals, 6229.00.
            eingabe += "\t\t\t\t\t<amtlicheFlaeche uom=\"urn:adv:uom:m2\">6229.00</amtlicheFlaeche>\r\n";
            eingabe += "\t\t\t\t\t<flurnummer>0</flurnummer>\r\n";
            eingabe += "\t\t\t\t\t<rechtsbehelfsverfahren>FALSE</rechtsbehelfsverfahren>\r\n";
            eingabe += "\t\t\t\t\t<zeitpunktDerEntstehung>2008-01-01</zeitpunktDerEntstehung>\r\n";
            eingabe += "\t\t\t\t\t<gemeindezugehoerigkeit>\r\n";
            eingabe += "\t\t\t\t\t\t<AX_Gemeindekennzeichen>\r\n";
            eingabe += "\t\t\t\t\t\t\t<land>07</land>\r\n";
            eingabe += "\t\t\t\t\t\t\t<regierungsbezirk>2</regierungsbezirk>\r\n";
            eingabe += "\t\t\t\t\t\t\t<kreis>31</kreis>\r\n";
            eingabe += "\t\t\t\t\t\t\t<gemeinde>103</gemeinde>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_Gemeindekennzeichen>\r\n";
            eingabe += "\t\t\t\t\t</gemeindezugehoerigkeit>\r\n";
            // Both references point at ids outside this class's output, so a document built only
            // from these builders holds no feature with those ids.
            eingabe += "\t\t\t\t\t<istGebucht xlink:href=\"urn:adv:oid:DERP123400000c89\"/>\r\n";
            eingabe += "\t\t\t\t\t<zeigtAuf xlink:href=\"urn:adv:oid:DERP123400000a37\"/>\r\n";
            eingabe += "\t\t\t\t</AX_Flurstueck>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            return eingabe;
        }

        /// <summary>
        /// Appends one AX_Anschrift feature with postal address fields and a quality block of type
        /// AX_DQOhneDatenerhebung. It has no position and no references to other features.
        /// </summary>
        public static string AddAnschrift(string eingabe)
        {
            eingabe += "\t\t\t<gml:featureMember>\r\n";
            eingabe += "\t\t\t\t<AX_Anschrift gml:id=\"DEBBAL680003HZG6\">\r\n";
            eingabe += "\t\t\t\t\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL680003HZG6</gml:identifier>\r\n";
            eingabe += "\t\t\t\t\t<lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t\t\t<beginnt>2012-02-10T11:13:00Z</beginnt>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t</lebenszeitintervall>\r\n";
            eingabe += "\t\t\t\t\t<modellart>\r\n";
            eingabe += "\t\t\t\t\t\t<AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n";
            eingabe += "\t\t\t\t\t\t</AA_Modellart>\r\n";
            eingabe += "\t\t\t\t\t</modellart>\r\n";
            eingabe += "\t\t\t\t\t<anlass>000000</anlass>\r\n";
            // The address values are plain text elements. The postal code is a digit string, and
            // hausnummer is written separately from strasse.
            eingabe += "\t\t\t\t\t<ort_Post>Musterstadt</ort_Post>\r\n";
            eingabe += "\t\t\t\t\t<postleitzahlPostzustellung>12345</postleitzahlPostzustellung>\r\n";
            eingabe += "\t\t\t\t\t<bestimmungsland>DEUTSCHLAND</bestimmungsland>\r\n";
            eingabe += "\t\t\t\t\t<strasse>Musterweg</strasse>\r\n";
            eingabe += "\t\t\t\t\t<hausnummer>28</hausnummer>\r\n";
            eingabe += "\t\t\t\t\t<qualitaetsangaben>\r\n";
            // Unlike the point features, this lineage step has no source with a Datenerhebung
            // code. Instead it names a processor: a gmd:CI_ResponsibleParty with an organisation
            // name wrapped in gco:CharacterString and a role.
            eingabe += "\t\t\t\t\t\t<AX_DQOhneDatenerhebung>\r\n";
            eingabe += "\t\t\t\t\t\t\t<herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t<gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t<gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_OhneDatenerhebung_Description>Erhebung</AX_LI_ProcessStep_OhneDatenerhebung_Description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:description>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t<gmd:processor>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t<gmd:CI_ResponsibleParty>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:organisationName>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gco:CharacterString>Grundbuchamt</gco:CharacterString>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:organisationName>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:role>\r\n";
            // The role uses the code list form: codeList names the list, codeListValue holds the
            // value, and the element text repeats that value. The gmd and gco prefixes used here
            // are bound only in ErzeugeKopf.
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t\t<gmd:CI_RoleCode codeList=\"http://www.isotc211.org/2005/gmd#CI_RoleCode\" codeListValue=\"processor\">processor</gmd:CI_RoleCode>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t\t</gmd:role>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t\t</gmd:CI_ResponsibleParty>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t\t</gmd:processor>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t\t</gmd:processStep>\r\n";
            eingabe += "\t\t\t\t\t\t\t\t</gmd:LI_Lineage>\r\n";
            eingabe += "\t\t\t\t\t\t\t</herkunft>\r\n";
            eingabe += "\t\t\t\t\t\t</AX_DQOhneDatenerhebung>\r\n";
            eingabe += "\t\t\t\t\t</qualitaetsangaben>\r\n";
            eingabe += "\t\t\t\t</AX_Anschrift>\r\n";
            eingabe += "\t\t\t</gml:featureMember>\r\n";
            return eingabe;
        }
    }
}
