/*
 * Models a gravity point on top of AX_Punktort, adding the gravity value, reference system,
 * gravity system, status, anomaly, instrument height and gravity-specific quality details.
 * Key-list attributes exist from construction, so parsing only fills their keys. Real-valued and
 * quality attributes are built from the reader, and each parsed one is recorded in _AlleAttribute.
 * Writing reuses two base parts and places the gravity attributes and the AX_DQSchwere quality
 * details between and after them, leaving out position, map flag and coordinate status.
 */
using System.Text;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_Schwere : AX_Punktort
    {
        public IFM_NAS_RealAttribut schwerewert { get; set; }

        public AX_Schwerebezugssystem_Schwere schwerebezugssystem { get; set; }

        public AX_Schweresystem_Schwere schweresystem { get; set; }

        public AX_Schwerestatus_Schwere schwerestatus { get; set; }

        public AX_Schwereanomalie_Schwere schwereanomalie { get; set; }

        public IFM_NAS_RealAttribut aufstellhoehe { get; set; }

        /// <summary>
        /// Has the same name as the base property, so it hides it: base members such as GST,
        /// herkunft and Write_XML4 keep working on the AX_DQPunktort object, not on this one.
        /// </summary>
        public AX_DQSchwere qualitaetsangaben { get; set; }

        public AX_Schwere() : this(true)
        { }

        public AX_Schwere(bool leer) : base(leer)
        {
            Initialize();
        }

        /// <summary>
        /// Runs before ReadXmlNodes in the XML constructor, so AnalyseXML can set Schlüssel on
        /// these objects; schwereanomalie is replaced when it is parsed.
        /// </summary>
        private void Initialize()
        {
            schwerebezugssystem = new AX_Schwerebezugssystem_Schwere();
            schweresystem = new AX_Schweresystem_Schwere();
            schwerestatus = new AX_Schwerestatus_Schwere();
            schwereanomalie = new AX_Schwereanomalie_Schwere();
        }
        public AX_Schwere(XmlReader xmlR) : this(false)
        {
            ReadXmlNodes(nameof(AX_Schwere), xmlR);
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                // Handled here before the base switch. The qualitaetsangaben case in particular
                // has to come first, so the element becomes AX_DQSchwere with short code QFP
                // rather than the base quality type.
                case nameof(schwerewert):



                    schwerewert=gml_Object.GetFM_NAS_RealAttribut(xmlR, "SWW");

                    _AlleAttribute.Add(schwerewert);

                    break;

                 case nameof(schwerebezugssystem):
                 

                    schwerebezugssystem.Schlüssel = xmlR.ReadElementContentAsString();

                    
                    _AlleAttribute.Add(schwerebezugssystem);

                    break;


                case nameof(schweresystem):
                    

                    schweresystem.Schlüssel = xmlR.ReadElementContentAsString();


                    _AlleAttribute.Add(schweresystem);

                    break;

                case nameof(schwerestatus):
                   

                    schwerestatus.Schlüssel = xmlR.ReadElementContentAsString();


                    _AlleAttribute.Add(schwerestatus);

                    break;
                case nameof(schwereanomalie):


                    schwereanomalie=new AX_Schwereanomalie_Schwere(xmlR, "SWA");

                    _AlleAttribute.Add(schwereanomalie);

                    break;

                    case nameof(aufstellhoehe):



                    aufstellhoehe = gml_Object.GetFM_NAS_RealAttribut(xmlR, "ASO"); 

                    _AlleAttribute.Add(aufstellhoehe);

                    break;
             


                    case nameof(ueberpruefungsdatum):

                    ueberpruefungsdatum = gml_Object.GetFM_NAS_DatumAttribut(xmlR, "PRU");

                    _AlleAttribute.Add(ueberpruefungsdatum);

                    break;

                    case nameof(hinweise):

                    hinweise = gml_Object.GetFM_NAS_StringAttribut(xmlR, "HIN");

                    _AlleAttribute.Add(hinweise);

                    break;

                    case nameof(qualitaetsangaben):

                    qualitaetsangaben = GetAX_DQSchwere(xmlR, "QFP");

                    _AlleAttribute.Add(qualitaetsangaben);

                    break;











                default:
                    base.AnalyseXML(xmlR);
                
                    break;
            }
        }

        /// <summary>
        /// Factory that builds the quality details from the reader with the given short code.
        /// </summary>
        public static AX_DQSchwere GetAX_DQSchwere(XmlReader xmlR, string kurzbezeichnung)
        {

           return new AX_DQSchwere(xmlR, kurzbezeichnung);

        }




        public override string Objektart
        {
            get
            {
                return "14005";
            }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Position, the display flag and the coordinate status are not written here. Only parts 1
        /// and 3 of the base output are used.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {

            xml_out.AppendLine(tabs + @"<AX_Schwere gml:id=""" + id + @""">");
            // Base part 1 writes the inherited base data and, when the static flag is set, the
            // istTeilVon link.
            Write_XML1(xml_out, tabs + "\t");
            if (schwerewert != null)
            {
                schwerewert.Write_XML(xml_out, tabs + "\t");
            }
            if (schwerebezugssystem != null)
            {
                schwerebezugssystem.Write_XML(xml_out, tabs + "\t");
            }
            if (schweresystem != null)
            {
                schweresystem.Write_XML(xml_out, tabs + "\t");
            }
            if (schwerestatus != null)
            {
                schwerestatus.Write_XML(xml_out, tabs + "\t");
            }
            // Created in Initialize, so whether it is written depends on its wert being set, not
            // on the object existing.
            if (schwereanomalie.wert != null)
            {
                schwereanomalie.Write_XML(xml_out, tabs + "\t");
            }
            if (aufstellhoehe != null)
            {
                aufstellhoehe.Write_XML(xml_out, tabs + "\t");
            }
            // Base part 3 writes the check date and notes here, after the gravity attributes and
            // before the quality details.
            Write_XML3(xml_out, tabs + "\t");
            
            if (qualitaetsangaben != null)
            {

                qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
            }
            



            xml_out.AppendLine(tabs + "</AX_Schwere>");
        }
    }
}
