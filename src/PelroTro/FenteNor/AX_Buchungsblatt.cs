/*
 * Models a Buchungsblatt object that is read from and written to NAS XML. Initialize runs on every
 * construction path and creates the empty NamensNummern collection, a blattart value with its
 * default key, and the two relations, so none of these is ever null. The kennzeichen, district and
 * number attributes stay null until AnalyseXML reads them. Write_XML writes the base content, the
 * non-null attributes, blattart and both relations inside an AX_Buchungsblatt element that carries
 * the base id.
 */
namespace PelroTro.FenteNor
{
    using PelroTro;
    using PelroTro.VelbeTra;
    using System.Text;

    /// <summary>
    /// Attribut: Die Blattarten sind codiert. -> geometrieLos.ObjektCodeName.Blattart </br>
    /// Verweise für blattart auf:  AX_Grundbuchblatt, AX_Katasterblatt, AX_Pseudoblatt,  AX_Erwerberblatt,  AX_Fiktives Blatt</br>
    /// AX_Buchungsblatt
    /// </summary>
    public sealed class AX_Buchungsblatt : AA_Objekt
    {
        //  Attribute
        public IFM_NAS_StringAttribut buchungsblattkennzeichen { get; set; }  
        /// <summary>
        /// Built from the reader by its own constructor rather than through gml_Object like the
        /// string attributes.
        /// </summary>
        public AX_Buchungsblattbezirk_Schluessel buchungsblattbezirk { get; set; }
        public IFM_NAS_StringAttribut buchungsblattnummerMitBuchstabenerweiterung { get; set; }  
        public AX_Blattart_Buchungsblatt blattart { get; set; }//Das Buchungsblatt ist vom Typ AX_Grundbuchblatt, AX_Katasterblatt, AX_Pseudoblatt, AX_Erwerberblatt oder AX_Fiktives Blatt.
        public IFM_NAS_Relation bestehtAus { get; set; }//0..*   GML_166 Konsistenzbedingung
        /// <summary>
        /// Neither AnalyseXML nor Write_XML reads or writes this collection; it starts empty in
        /// Initialize.
        /// </summary>
        public FM_NAS_NamensNummern NamensNummern { get; set; }
        public IFM_NAS_Relation inversZu_istBestandteilVon { get; set; }//0..*  -> GML_167 Konsistenzbedingung
        #region Konstruktoren
        public AX_Buchungsblatt() : this(true) { }

        public AX_Buchungsblatt(bool leer) : base(leer)
        {
            Initialize();
        }

        public AX_Buchungsblatt(XmlReader xmlR): this(false)
        {
            ReadXmlNodes("AX_Buchungsblatt", xmlR);
        }
        private void Initialize()
        {
            NamensNummern = new FM_NAS_NamensNummern();

            // Starts with the four-space key of the parameterless AX_Blattart_Buchungsblatt
            // constructor. That key changes only when a blattart element is read, yet Write_XML
            // always writes this value.
            blattart = new AX_Blattart_Buchungsblatt();
            bestehtAus = GetFM_NAS_Relation("bestehtAus");
            inversZu_istBestandteilVon = GetFM_NAS_Relation("inversZu_istBestandteilVon");
        }
        #endregion
        public override string Objektart
        {
            get { return "21007"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "buchungsblattkennzeichen": 
                    buchungsblattkennzeichen = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBK");
                    _AlleAttribute.Add(buchungsblattkennzeichen);
                    break; 
                case "buchungsblattbezirk":
                    buchungsblattbezirk = new AX_Buchungsblattbezirk_Schluessel(xmlR, "BBZ");
                    _AlleAttribute.Add(buchungsblattbezirk);
                    break; 
                case "buchungsblattnummerMitBuchstabenerweiterung": 
                    buchungsblattnummerMitBuchstabenerweiterung = gml_Object.GetFM_NAS_StringAttribut(xmlR, "BBN");
                    _AlleAttribute.Add(buchungsblattnummerMitBuchstabenerweiterung);
                    break; 
                case "blattart": 
                    // The existing blattart instance is reused and only its key is replaced by the
                    // element text, so it keeps the value list it was created with.
                    blattart.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(blattart);
                    break; 
                case "bestehtAus": 
                    bestehtAus.Read_NAS_Relations(xmlR);
                    break; 
                case "inversZu_istBestandteilVon": 
                    inversZu_istBestandteilVon.Read_NAS_Relations(xmlR);
                    break;//inversZu_istBestandteilVon -> bezieht sich auf: AX_Buchungsstelle               
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }
        /// <summary>
        /// Ausgabe der durch Anwahl definierten Daten als XML-Datei
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "<AX_Buchungsblatt gml:id=\"" + base.id + "\">");
            base.Write_XML(xml_out, tabs + "\t");

            if (buchungsblattkennzeichen != null)
            {
                buchungsblattkennzeichen.Write_XML(xml_out, tabs + "\t");
            }
            if (buchungsblattbezirk != null)
            {
                buchungsblattbezirk.Write_XML(xml_out, tabs + "\t");
            }
            if (buchungsblattnummerMitBuchstabenerweiterung != null)
            {
                buchungsblattnummerMitBuchstabenerweiterung.Write_XML(xml_out, tabs + "\t");
            }
            // blattart and the relations are written unconditionally because Initialize always
            // creates them.
            blattart.Write_XML(xml_out, tabs + "\t");
            bestehtAus.Write_XML(xml_out, tabs + "\t");
            inversZu_istBestandteilVon.Write_XML(xml_out, tabs + "\t");
            xml_out.AppendLine(tabs + "</AX_Buchungsblatt>");
        }
    }
}
