/*
 * Models one Muster- or Vergleichsstück as a feature that reads its coded soil attributes from
 * XML, writes them back as an adv:AX_MusterUndVergleichsstueck element, and derives the text and
 * signature numbers used to draw it. Every constructor runs Initialize, which creates the code
 * objects and the wirdBestimmt relation. The XML constructor then reads the nodes, and AnalyseXML
 * fills those same objects by setting Schlüssel rather than replacing them. Each attribute that is
 * read is also added to the inherited _AlleAttribute collection. Write_XML and GetPtoSignatur both
 * read the fields afterwards: they assume the code objects are non-null, while the number, text
 * and quality fields exist only once their element has been read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_MusterUndVergleichsstueck : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln {

            #region Attributes
            /// <summary>
            /// Initialize creates code objects like this one, and XML only supplies their
            /// Schlüssel. Write_XML and GetPtoSignatur call them without a null check, so they must
            /// stay non-null.
            /// </summary>
            public AX_Merkmal_MusterUndVergleichsstueck merkmal { get; set; }
            /// <summary>
            /// Left null by Initialize and set only when a nummer element is read; Write_XML writes
            /// or skips it depending on that.
            /// </summary>
            public IFM_NAS_StringAttribut nummer { get; set; }
            public AX_Kulturart_MusterUndVergleichsstueck kulturart { get; set; }
            public AX_Nutzungsart_MusterUndVergleichsstueck nutzungsart { get; set; }
            public AX_Bodenart_MusterUndVergleichsstueck bodenart { get; set; }
            public AX_Bodenstufe bodenstufe { get; set; }
            public AX_Zustandsstufe zustandsstufe { get; set; }
            public AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck zustandsstufeOderBodenstufe { get; set; }
            public AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck entstehungsartOderKlimastufeWasserverhaeltnisse { get; set; }
            public AX_Entstehungsart entstehungsart { get; set; }
            public AX_Klimastufe klimastufe { get; set; }
            /// <summary>
            /// bodenzahlOderGruenlandgrundzahl, jahreszahl and ackerzahlOderGruenlandzahl stay null
            /// until their elements are read; GetPtoSignatur uses null to decide whether to add the
            /// _ separator and the numbers.
            /// </summary>
            public IFM_NAS_IntegerAttribut bodenzahlOderGruenlandgrundzahl { get; set; }
            public IFM_NAS_IntegerAttribut jahreszahl { get; set; }
            public IFM_NAS_StringAttribut ackerzahlOderGruenlandzahl { get; set; }
            /// <summary>
            /// Keyed by each entry's code, so several sonstigeAngaben can coexist, but two with the
            /// same code leave only the last one read.
            /// </summary>
            public IListeFM_NAS_SchlüsselWerte sonstigeAngaben { get; set; }
            public AX_Wasserverhaeltnisse wasserverhaeltnisse { get; set; }
            public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }
            #endregion Attributes

            #region Relations
            /// <summary>
            /// Created in Initialize by GetFM_NAS_Relation with the arguments 0 and 1; the
            /// property, AnalyseXML and Write_XML all assume it is non-null.
            /// </summary>
            IFM_NAS_Relation _wirdBestimmt;
            public AX_GrablochDerBodenschaetzung wirdBestimmt {
				// Walks every related object and keeps the last one, so it returns null when
				// nothing is related and the last object yielded when there are several.
				get { 
					AX_GrablochDerBodenschaetzung g=null;
					foreach(AX_GrablochDerBodenschaetzung d in this._wirdBestimmt.Objekte) g=d;
					return g;
				}
				// Adds the object under value.identifier.id, and the getter then reports whichever
				// object the relation yields last. A null value throws before Add is reached.
				set { this._wirdBestimmt.Add(value.identifier.id, value); }
			}
            #endregion Relations

            #region Constructors
            /// <summary>
            /// The parameterless form passes true as leer to the base; the XML constructor passes
            /// false.
            /// </summary>
            public AX_MusterUndVergleichsstueck() : this(true) { }
            public AX_MusterUndVergleichsstueck(bool leer) : base(leer) {
                Initialize();
            }
            /// <summary>
            /// Must run before any read or write, because AnalyseXML only sets Schlüssel on these
            /// objects and Write_XML and GetPtoSignatur call them directly.
            /// </summary>
            private void Initialize () {
                merkmal=new AX_Merkmal_MusterUndVergleichsstueck();
                kulturart=new AX_Kulturart_MusterUndVergleichsstueck();
                nutzungsart=new AX_Nutzungsart_MusterUndVergleichsstueck();
                wasserverhaeltnisse=new AX_Wasserverhaeltnisse();
                bodenart=new AX_Bodenart_MusterUndVergleichsstueck();
                zustandsstufeOderBodenstufe=new AX_ZustandsstufeOderBodenstufe_MusterUndVergleichsstueck();
                bodenstufe=new AX_Bodenstufe();
                zustandsstufe=new AX_Zustandsstufe();
                entstehungsartOderKlimastufeWasserverhaeltnisse=new AX_EntstehungsartOderKlimastufeWasserverhaeltnisse_MusterUndVergleichsstueck();
                entstehungsart=new AX_Entstehungsart();
                klimastufe=new AX_Klimastufe(); 
                // Created here so that AnalyseXML can store entries in it and GetPtoSignatur can
                // loop over its Values without a null check.
                sonstigeAngaben=GetListeFM_NAS_SchlüsselWerte(this);
                // relations
                _wirdBestimmt=GetFM_NAS_Relation("wirdBestimmt",0, 1);
            }
            #endregion Constructors
            #region Read_XML
            /// <summary>
            /// this(false) runs Initialize first, so the code objects and the relation exist before
            /// ReadXmlNodes reads the AX_MusterUndVergleichsstueck element.
            /// </summary>
            public AX_MusterUndVergleichsstueck(XmlReader xmlR) : this(false) {
                ReadXmlNodes("AX_MusterUndVergleichsstueck", xmlR);
            }

            /// <summary>
            /// Dispatches on the current element's local name, so elements are accepted in any
            /// order; names not listed here fall through to the base class.
            /// </summary>
            public override void AnalyseXML(XmlReader xmlR) {
                 switch (xmlR.LocalName) {
                    #region AttributeSwitch
                    // Keyed attributes keep the object built in Initialize and only take the
                    // element text as their new code; ReadElementContentAsString also moves the
                    // reader past the end tag.
                    case "merkmal":
                    	merkmal.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(merkmal);
                    	break;
                    case "nummer":
                    	// Number and text values are built by helper calls that take the reader
                    	// and a three-letter code such as MKN.
                    	nummer=GetFM_NAS_StringAttribut(xmlR, "MKN");
                    	_AlleAttribute.Add(nummer);
                    	break;
                    case "kulturart":
                    	kulturart.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(kulturart);
                    	break;
                    case "nutzungsart":
                    	nutzungsart.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(nutzungsart);
                    	break;
                    case "bodenart":
                    	bodenart.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(bodenart);
                    	break;
                    case "zustandsstufeOderBodenstufe":
                    	zustandsstufeOderBodenstufe.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(zustandsstufeOderBodenstufe);
                    	break;
                    case "bodenstufe":
                    	bodenstufe.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(bodenstufe);
                    	break;
                    case "zustandsstufe":
                    	zustandsstufe.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(zustandsstufe);
                    	break;
                    case "entstehungsartOderKlimastufeWasserverhaeltnisse":
                    	entstehungsartOderKlimastufeWasserverhaeltnisse.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(entstehungsartOderKlimastufeWasserverhaeltnisse);
                    	break;
                    case "entstehungsart":
                    	entstehungsart.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(entstehungsart);
                    	break;
                    case "klimastufe":
                    	klimastufe.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(klimastufe);
                    	break;
                    case "wasserverhaeltnisse":
                    	wasserverhaeltnisse.Schlüssel=xmlR.ReadElementContentAsString();
                    	_AlleAttribute.Add(wasserverhaeltnisse);
                    	break;
                    case "bodenzahlOderGruenlandgrundzahl":
                    	bodenzahlOderGruenlandgrundzahl=GetFM_NAS_IntegerAttribut(xmlR, "WE1");
                    	_AlleAttribute.Add(bodenzahlOderGruenlandgrundzahl);
                    	break;
                    case "jahreszahl":
                    	jahreszahl=GetFM_NAS_IntegerAttribut(xmlR, "JAH");
                    	_AlleAttribute.Add(jahreszahl);
                    	break;
                    case "ackerzahlOderGruenlandzahl":
                    	ackerzahlOderGruenlandzahl=GetFM_NAS_StringAttribut(xmlR, "WE2");
                    	_AlleAttribute.Add(ackerzahlOderGruenlandzahl);
                    	break;
                    case "sonstigeAngaben":
                    	// Each sonstigeAngaben element gets a new object of its own, unlike the
                    	// single-value cases, so one piece can carry several.
                    	IFM_NAS_SchlüsselWerte sin=new AX_SonstigeAngaben_MusterUndVergleichsstueck();
                    	// The code read here becomes the key in both _AlleAttribute and
                    	// sonstigeAngaben. The indexer replaces an entry with the same code, and
                    	// the cast to Dictionary throws if _AlleAttribute is of any other type at
                    	// runtime.
                    	sin.Schlüssel=xmlR.ReadElementContentAsString();
                    	((Dictionary<string, IFM_NAS_AttributBase>)_AlleAttribute)[sin.Schlüssel]=sin;
                    	sonstigeAngaben[sin.Schlüssel]=sin;
                    	break;
                    case "qualitaetsangaben":
                    	qualitaetsangaben=GetAX_DQMitDatenerhebung(xmlR, "DAQ");
                    	_AlleAttribute.Add(qualitaetsangaben);
                    	break;
                    #endregion AttributeSwitch
                    #region RelationSwitch
                    case "wirdBestimmt":
                        // Relation elements are read by the relation object itself rather than
                        // into a field.
                        _wirdBestimmt.Read_NAS_Relations(xmlR);
                        break;
                    #endregion RelationsSwitch
                    default:
                        base.AnalyseXML(xmlR);
                        break;
                 } // switch
           } // AnalyseXML
           #endregion Read_XML

        #region 5-Properties
        /// <summary>
        /// Fixed object type code, the same for every instance.
        /// </summary>
        public override String Objektart {
            get { return "72002"; }
        }
        public override String Objekt_Kurzbezeichnung {
            get { return ""; }
        }
        #endregion 5-Properties

        #region Write_XML
        /// <summary>
        /// Writes the opening tag with the id, then the base content, then each attribute in a
        /// fixed order. Reading accepts any order, so this method alone decides the output
        /// sequence.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs) {
            xml_out.AppendLine("<adv:AX_MusterUndVergleichsstueck gml:id=\""+ id + "\">");
            base.Write_XML(xml_out,tabs);
            merkmal.Write_XML(xml_out, tabs);
            // Optional fields are written only if their element was read. The code objects are
            // always passed on, and each one's own Write_XML decides what an unset code produces.
            if (nummer!=null) nummer.Write_XML(xml_out, tabs);
            kulturart.Write_XML(xml_out, tabs);
            nutzungsart.Write_XML(xml_out, tabs);
            bodenart.Write_XML(xml_out, tabs);
            zustandsstufeOderBodenstufe.Write_XML(xml_out, tabs);
            bodenstufe.Write_XML(xml_out, tabs);
            zustandsstufe.Write_XML(xml_out, tabs);
            entstehungsartOderKlimastufeWasserverhaeltnisse.Write_XML(xml_out, tabs);
            entstehungsart.Write_XML(xml_out, tabs);
            klimastufe.Write_XML(xml_out, tabs);
            wasserverhaeltnisse.Write_XML(xml_out, tabs);
            if (bodenzahlOderGruenlandgrundzahl!=null) bodenzahlOderGruenlandgrundzahl.Write_XML(xml_out, tabs);
            if (ackerzahlOderGruenlandzahl!=null) ackerzahlOderGruenlandzahl.Write_XML(xml_out, tabs);
            // One element for each stored entry, in the dictionary's enumeration order.
            if (sonstigeAngaben!=null) foreach(AX_SonstigeAngaben_MusterUndVergleichsstueck sin in sonstigeAngaben.Values) sin.Write_XML(xml_out,tabs);
            if (qualitaetsangaben!=null) qualitaetsangaben.Write_XML(xml_out, tabs);
            // Relations go out one tab deeper than the attributes, just before the closing tag.
            _wirdBestimmt.Write_XML(xml_out,tabs+"\t");
            xml_out.AppendLine("</adv:AX_MusterUndVergleichsstueck>");
        } // Write_XML
        #endregion Write_XML

        #region Signaturen

        /// <summary>
        /// Builds a new object on each get, with fixed names that do not depend on the attribute
        /// values.
        /// </summary>
        public override FM_ALKIS_SignaturNummern PosSignatur {
             get {
                FM_ALKIS_SignaturNummern SList=new FM_ALKIS_SignaturNummern();
                SList.FlächenSignaturName="1740";
                SList.LinenSymbolName="3707";
                SList.PunktSignaturName="3707";
                SList.PositionierungsregelSchrift="3011";
                SList.SchriftSignaturName = "4149";
                return SList;
            }
        }
        /// <summary>
        /// Returns 3707 whatever art is passed.
        /// </summary>
        public override PPO_Signatur GetPpoSignatur(string art) {
            PPO_Signatur tSig=new PPO_Signatur();
            tSig.Signatur="3707";
            return tSig;
        }

        /// <summary>
        /// Dispatches on art: BSA builds a text from the soil codes and numbers, MDB gives the
        /// Muster or Vergleich letter, and anything else goes to ReportGetPtosignatur.
        /// </summary>
        public override PTO_Signatur GetPtoSignatur(string art) {
            PTO_Signatur tSig = new PTO_Signatur();
            switch (art) {
                case "BSA":
                        // 4148 is the fallback when neither kulturart nor nutzungsart matches. A
                        // kulturart of 1000 or 2000 keeps 4148, and 3000 or 4000 switches to 4147.
                        tSig.Signatur="4148";
                    	if (kulturart.IsSchlüssel) {
                        	switch(kulturart.Schlüssel) {
                            	case "1000":
                            		{
                            		tSig.Signatur="4148";
                            		break;
                            	}
                            	case "2000":
                            		{
                            		tSig.Signatur="4148";
                            		break;
                            	}
                            	case "3000":
                            		{
                            		tSig.Signatur="4147";
                            		break;
                            	}
                            	case "4000":
                            		{
                            		tSig.Signatur="4147";
                            		break;
                            	}                   
                            }
                        }
                        // Checked after kulturart, so nutzungsart wins: kulturart 3000 with
                        // nutzungsart 1000 ends as 4148.
                        if (nutzungsart.IsSchlüssel) {
                        	switch(nutzungsart.Schlüssel) {
                            	case "1000":
                            		{
                            		tSig.Signatur="4148";
                            		break;
                            	}
                            	case "2000":
                            		{
                            		tSig.Signatur="4148";
                            		break;
                            	}
                            	case "3000":
                            		{
                            		tSig.Signatur="4147";
                            		break;
                            	}
                            	case "4000":
                            		{
                            		tSig.Signatur="4147";
                            		break;
                            	}                   
                            }
                        }                        
                	   // The label is the short descriptions of every set code, in this fixed
                	   // order, followed by the numbers; unset codes add nothing.
                	   string schr="";
	                   if(bodenart.IsSchlüssel) schr+=bodenart.KurzBeschreibung;
	                   if(zustandsstufeOderBodenstufe.IsSchlüssel) schr+=zustandsstufeOderBodenstufe.KurzBeschreibung;
	                   if(bodenstufe.IsSchlüssel) schr+=bodenstufe.KurzBeschreibung;
	                   if(zustandsstufe.IsSchlüssel) schr+=zustandsstufe.KurzBeschreibung;
	                   if(entstehungsartOderKlimastufeWasserverhaeltnisse.IsSchlüssel) schr+=entstehungsartOderKlimastufeWasserverhaeltnisse.KurzBeschreibung;
	                   if(entstehungsart.IsSchlüssel) schr+=entstehungsart.KurzBeschreibung;
	                   if(klimastufe.IsSchlüssel) schr+=klimastufe.KurzBeschreibung;	                   	                  
	                   if(wasserverhaeltnisse.IsSchlüssel) schr+=wasserverhaeltnisse.KurzBeschreibung;
	                   // The _ separator appears once if either number exists. With bodenzahl text
	                   // 45 and ackerzahl text 42 the tail reads _45/42, and with only the
	                   // ackerzahl it reads _/42.
	                   if((bodenzahlOderGruenlandgrundzahl!=null)||(ackerzahlOderGruenlandzahl!=null)) schr+="_";
					   if(bodenzahlOderGruenlandgrundzahl!=null) schr+=bodenzahlOderGruenlandgrundzahl.Text;
					   if(ackerzahlOderGruenlandzahl!=null) schr+="/"+ackerzahlOderGruenlandzahl.Text;
					   // A CRLF is added before each entry whose code is set, and before every
					   // entry when jahreszahl was read, even if that entry adds no text.
					   foreach(AX_SonstigeAngaben_MusterUndVergleichsstueck sin in sonstigeAngaben.Values) {
					   		if(sin.IsSchlüssel||(jahreszahl!=null)) schr+="\r\n";
					   		if(sin.IsSchlüssel) schr+=sin.KurzBeschreibung;
					   }
					   tSig.Schriftinhalt=schr;
                       break;
                case "MDB":
                        // MDB always uses 4149 and takes its letter from merkmal; an unset or
                        // unlisted code leaves Schriftinhalt as the new PTO_Signatur had it.
                        tSig.Signatur="4149";
                        if(merkmal.IsSchlüssel) switch (merkmal.Schlüssel) {
                            case "1000":
                                {
                                tSig.Schriftinhalt="M";
                                break;
                            }
                            case "2000":
                                {
                                tSig.Schriftinhalt="L";
                                break;
                            }
                            case "3000":
                                {
                                tSig.Schriftinhalt="V";
                                break;
                            }
                        }
                        break;
                default:
                    // Unhandled art values are passed on with the new signature object, which is
                    // still returned below.
                    ReportGetPtosignatur(art, tSig);
                    break;
            }
            return tSig;
        } // GetPtoSignatur

        #endregion Signaturen
    } // class AX_MusterUndVergleichsstueck
}
