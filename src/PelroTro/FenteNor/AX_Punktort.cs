/*
 * Base for point position objects: keeps a single point Position, a map-display flag, the
 * coordinate status, a check date, notes and a quality object, and turns short string codes into
 * those attributes. Parsing goes through AnalyseXML, which stores each known element and records
 * it in _AlleAttribute. The quality object is created on demand by CheckQ2D, so setters for
 * origin, accuracy class, LZK and organisation work on an empty object. Write_XML runs four parts
 * in a fixed order so subclasses can choose which parts to emit and insert their own elements
 * between them.
 */
using System;
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public abstract class AX_Punktort : AX_FM_BasisGeometrieobjekt,IAX_Punktort
    {
        /// <summary>
        /// Backing field for koordinatenstatus; the public setter casts into this type.
        /// </summary>
        protected AX_Koordinatenstatus_Punktort _koordinatenstatus;

        /// <summary>
        /// Last code given to Lagegenauigkeit, replaced by 0 when the code is not recognised.
        /// </summary>
        protected string _LG;

        /// <summary>
        /// Point object this position belongs to; set by SetPunktObjekt and read by Write_XML1 for
        /// the istTeilVon reference.
        /// </summary>
        protected IAX_Punkte Punktobjekt;

        public IFM_NAS_DatumAttribut ueberpruefungsdatum { get; set; }

        public IFM_NAS_StringAttribut hinweise { get; set; }

        public AX_DQPunktort qualitaetsangaben { get; set; }


        /// <summary>
        /// Static, so it switches the istTeilVon output for every point position at once; when
        /// true, Write_XML1 needs Punktobjekt to be set.
        /// </summary>
        public static bool IstTeilVonÜberPunktkennung;

        /// <summary>
        /// Parameterless construction builds an empty object; subclasses that read XML pass false.
        /// </summary>
        protected AX_Punktort() : this(true) { }
        protected AX_Punktort(bool leer) : base(leer)
        {
            Initialize();
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // The flag and the status were created by Initialize, so only their value is
                // filled here before they are recorded.
                case nameof(kartendarstellung):
                    kartendarstellung.Text = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(kartendarstellung);
                    break;

                case nameof(koordinatenstatus):
                    koordinatenstatus.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(koordinatenstatus);
                    break;
                case nameof(ueberpruefungsdatum):


                    ueberpruefungsdatum = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "PRU");



                    _AlleAttribute.Add(ueberpruefungsdatum);

                    break;
                case nameof(hinweise):


                    hinweise = gml_Object.GetFM_NAS_StringAttribut("", nameof(hinweise), "HIN");
                    hinweise = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HIN");


                    _AlleAttribute.Add(hinweise);

                    break;
                case nameof(qualitaetsangaben):



                    // Replaces any quality object made earlier by CheckQ2D with the parsed one.
                    qualitaetsangaben = GetAX_DQPunktort(xmlR, "Q2D");



                    _AlleAttribute.Add(qualitaetsangaben);

                    break;


                default:
                    base.AnalyseXML(xmlR);
                
                    break;
            }
        }

        private void Initialize()
        {
            // Besitzer links the position back to this object; SetzeRechtsHoch creates the point
            // later if it is still null.
            Position = new adv_Position(gml_PositionType.Point)
            {
                Besitzer = this
            };
            kartendarstellung = gml_Object.GetFM_NAS_BooleanAttribut("true", nameof(kartendarstellung), "KDS");
            koordinatenstatus = new AX_Koordinatenstatus_Punktort();
        }

        public override string Objektart
        {
            get
            {
                return "14001";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        public string crs
        {
            get
            {
                return Position.crs;
            }
        }

        /// <summary>
        /// Reads the origin from the quality object. When there is none, or its origin is null, the
        /// origin is derived from GST: GST 2100 gives 1020, and any other GST, including the
        /// four-space default, gives four spaces. The setter creates the quality object first and
        /// stores the value with the description Erhebung.
        /// </summary>
        public string herkunft
        {
            get
            {
                string r = null;
                if (qualitaetsangaben!=null) { r = qualitaetsangaben.Herkunft; }
                if (r == null)
                {
                    r = "    ";
                    switch (GST)
                    {
                        case "2000":
                            r = "1010";
                            break;
                        case "2100":
                            r = "1020";
                            break;
                        case "2200":
                            r = "1030";
                            break;
                        case "2300":
                            r = "1040";
                            break;
                    }
                }
                
                return r;
            }

            set
            {
                CheckQ2D();
                qualitaetsangaben.SetBeschreibungUndHerkunft("Erhebung", value);


            }
        }

        /// <summary>
        /// True only when a quality object exists and its GST is not null, empty or whitespace.
        /// </summary>
        public bool HatGST
        {
            get
            {
                bool b = false;
                if (qualitaetsangaben!=null)
                {
                    if (!string.IsNullOrWhiteSpace(GST))
                    {
                        b = true;
                    }
                }
                return b;
            }
        }

        /// <summary>
        /// Four spaces stand for no quality object; with one, its GST is returned as is, which may
        /// be null. Setting creates the quality object when needed.
        /// </summary>
        public string GST
        {
            get
            {

                string r = "    ";
                if (qualitaetsangaben != null) {
                    r = qualitaetsangaben.GST;
                }

                return r;


            }

            set
            {
                CheckQ2D();
                qualitaetsangaben.GST = value;





            }
        }





        /// <summary>
        /// Returns a single space when there is no quality object; setting creates one.
        /// </summary>
        public string LZK
        {


            get
            {
                string r = " ";
                if (qualitaetsangaben != null)
                {
                    r = qualitaetsangaben.LZK;
                }
                
                return r;

            }

            set
            {
                CheckQ2D();
                qualitaetsangaben.LZK = value;



            }



        }

        /// <summary>
        /// Returns a single space when there is no quality object or no responsible party; setting
        /// creates the quality object and passes the value to SetResponsibleParty.
        /// </summary>
        public string OrganisationName
        {
            get
            {
                string r = " ";
                if (qualitaetsangaben != null)
                {
                    if (qualitaetsangaben.ResponsibleParty!=null)
                    {
                        r = qualitaetsangaben.ResponsibleParty;
                    }
                }

                return r;

            }

            set
            {
                CheckQ2D();
                qualitaetsangaben.SetResponsibleParty(value);



                
                Console.WriteLine("PO "+value+"!" + OrganisationName+"§");








            }
        }

        /// <summary>
        /// Creates the quality object at most once, with short code Q2D and element name
        /// qualitaetsangaben, and registers it in _AlleAttribute.
        /// </summary>
        private void CheckQ2D()
        {
            if (qualitaetsangaben == null)
            {
                qualitaetsangaben = new AX_DQPunktort();
                qualitaetsangaben.KurzBezeichnung = "Q2D";
                qualitaetsangaben.xmlBezeichnung = "qualitaetsangaben";
                _AlleAttribute.Add(qualitaetsangaben);

            }
        }

        /// <summary>
        /// Returns four spaces when the status object or its key is missing; setting recreates the
        /// status object if it was set to null.
        /// </summary>
        public string KST
        {
            get
            {

                string s = "    ";
                if (koordinatenstatus!=null)
                {
                    if (koordinatenstatus.Schlüssel!=null)
                    {
                        s = koordinatenstatus.Schlüssel;
                    }
                }
                

                return s;

            }

            set
            {
                if (koordinatenstatus==null)
                {
                    koordinatenstatus = new AX_Koordinatenstatus_Punktort();
                }
                koordinatenstatus.Schlüssel = value;

            }
        }


        /// <summary>
        /// Returns an empty string when no notes exist. Setting a value creates the notes attribute
        /// with element name hinweise and short code HIN on first use; after that only its Text
        /// changes.
        /// </summary>
        public string HIN
        {
            get
            {

                string s = "";
                if (hinweise!=null)
                {
                    if (hinweise.Text!=null)
                    {
                        s = hinweise.Text;
                    }
                }
                

                return s;

            }

            set
            {
                if (hinweise == null)
                {
                   
                      hinweise = gml_Object.GetFM_NAS_StringAttribut(value, nameof(hinweise), "HIN");
                }
                else
                {
                    hinweise.Text = value;
                }
                    
                
                   





                

            }
        }

        /// <summary>
        /// Created in Initialize with the value true; CreateKartenDarstellung rebuilds it only if
        /// it is null.
        /// </summary>
        private IFM_NAS_BooleanAttribut kartendarstellung { get; set; }

        /// <summary>
        /// Both the getter and the setter call CreateKartenDarstellung first, so even reading the
        /// flag can create and register the attribute.
        /// </summary>
        public bool MitKartendarstellung
        {
           


            get
            {
                CreateKartenDarstellung();

                return kartendarstellung.Wert;

            }

            set
            {
                CreateKartenDarstellung();
                kartendarstellung.Wert = value;

            }

        }

        private void CreateKartenDarstellung()
        {
            if (kartendarstellung == null)
            {
                kartendarstellung = gml_Object.GetFM_NAS_BooleanAttribut("TRUE", nameof(kartendarstellung), "KDS");
                _AlleAttribute.Add(kartendarstellung);
            }
        }



        /// <summary>
        /// Returns null, not a blank key, when the quality object or its reliability attribute is
        /// missing.
        /// </summary>
        public string VWL
        {
            get
            {
                string r = null;
                if (qualitaetsangaben!=null)
                {
                    if (qualitaetsangaben.vertrauenswuerdigkeit!=null)
                    {
                        if (qualitaetsangaben.vertrauenswuerdigkeit!=null)
                        {
                            r = qualitaetsangaben.vertrauenswuerdigkeit.Schlüssel;
                        }
                    }
                }
                return r;
            }
        }

        /// <summary>
        /// The setter casts to AX_Koordinatenstatus_Punktort, so assigning another
        /// IFM_NAS_SchlüsselWerte implementation throws InvalidCastException, while null is
        /// accepted.
        /// </summary>
        public IFM_NAS_SchlüsselWerte koordinatenstatus { get => _koordinatenstatus; set => _koordinatenstatus = (AX_Koordinatenstatus_Punktort)value; }

        /// <summary>
        /// Write-only: maps a one-character accuracy code to GST and origin, both stored in the
        /// quality object, which this creates. For example, 2 sets GST 2200 and origin 1000. The
        /// codes 7, 8 and 9 clear GST to four spaces and set origins 4210, 4220 and 4240. Both 0
        /// and any unknown code give origin 9998, and an unknown code is kept as 0.
        /// </summary>
        public string Lagegenauigkeit
        {
            set
            {
                _LG = value;
                switch (_LG)
                {
                    case "H":
                        GST = "2000";
                        herkunft = "1000";
                        break;
                    case "1":
                        GST = "2100";
                        herkunft = "1000";
                        break;
                    case "2":
                        GST = "2200";
                        herkunft = "1000";

                        break;
                    case "3":
                        GST = "2300";
                        herkunft = "1000";
                        break;
                    case "7":
                        GST = "    ";
                        herkunft = "4210";
                        break;
                    case "8":
                        GST = "    ";
                        herkunft = "4220";
                        break;
                    case "9":
                        GST = "    ";
                        herkunft = "4240";
                        break;
                    case "0":
                        GST = "    ";
                        herkunft = "9998";
                        break;
                    default:
                        GST = "    ";
                        herkunft = "9998";
                        _LG = "0";
                        break;
                }

            }
        }

        public Igml_point Point
        {
            get
            {
                return Position.Point;
            }
        }

        /// <summary>
        /// The first call creates the point and gives it an id from POS and _ID_Static; later calls
        /// only move it and keep the id.
        /// </summary>
        public void SetzeRechtsHoch(double rechts, double hoch)
        {
            if (Position.Point == null)
            {
                Position.Point = new gml_point(rechts, hoch);
                Position.Point.id = "POS" + _ID_Static;
            }
            else
            {
                Position.Point.Rechts = rechts;
                Position.Point.Hoch = hoch;
            }
        }

        /// <summary>
        /// These accessors use Position.Point directly, so they throw NullReferenceException unless
        /// a point exists, for example from SetzeRechtsHoch.
        /// </summary>
        public double Rechts { get { return Position.Point.Rechts; } set { Position.Point.Rechts = value; } }
        public double RechtsFix { get { return Position.Point.RechtsFix; } }
        public string RechtsStringMitPunkt { get { return Position.Point.RechtsStringMitPunkt; } }
        public double Hoch { get { return Position.Point.Hoch; } set { Position.Point.Hoch = value; } }
        public double HochFix { get { return Position.Point.HochFix; } }
        public string HochStringMitPunkt { get { return Position.Point.HochStringMitPunkt; } }

        public void SetPunktObjekt(IAX_Punkte po)
        {
            // Clearing first leaves po as the only istTeilVon entry, keyed by its id.
            _istTeilVon.Clear();
            _istTeilVon.Add(po.id, po);
            Punktobjekt = po;
        }


        /// <summary>
        /// Output order is fixed: base data and istTeilVon, then position, display flag and status,
        /// then date and notes, then quality details. Subclasses can call the parts one by one, as
        /// AX_Schwere does.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            Write_XML1(xml_out, tabs);
            Write_XML2(xml_out, tabs);
            Write_XML3(xml_out, tabs);
            Write_XML4(xml_out, tabs);

        }
        public void Write_XML1(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);
            // With the static flag set, the istTeilVon reference is written as a urn:oid link
            // built from the point object's PKN.
            if (IstTeilVonÜberPunktkennung)
            {
                xml_out.Append(tabs);
                xml_out.Append(@"<istTeilVon xlink:href=""urn:oid:");
                xml_out.Append(Punktobjekt.PKN);
                xml_out.AppendLine(@"""/>");
            }

        }

        public void Write_XML2(StringBuilder xml_out, string tabs)
        {
            Position.Write_XML(xml_out, tabs);
            if (kartendarstellung != null)
            {
                kartendarstellung.Write_XML(xml_out, tabs);
            }
            // The status is written only when IsSchlüssel is true, while the flag is written
            // whenever it exists.
            if (koordinatenstatus.IsSchlüssel)
            {
                koordinatenstatus.Write_XML(xml_out, tabs);
            }
        }

        public void Write_XML3(StringBuilder xml_out, string tabs)
        {

            // The check date and notes appear only when AA_Objekt.SollAusgabe() allows it, even if
            // they were parsed.
            if (AA_Objekt.SollAusgabe())
            {
                if (ueberpruefungsdatum != null)
                {
                    ueberpruefungsdatum.Write_XML(xml_out, tabs);
                }
                if (hinweise != null)
                {
                    hinweise.Write_XML(xml_out, tabs);
                }
            }
        }

        public void Write_XML4(StringBuilder xml_out, string tabs)
        {

            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs);
            }
        }
    }

}
