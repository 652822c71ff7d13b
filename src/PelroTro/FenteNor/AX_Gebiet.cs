/*
 * Abstract base for area objects that reads and writes one extra attribute, schluesselGesamt.
 * AnalyseXML claims only that element name and stores it as a string attribute with the short code
 * "SCH"; every other name goes up the inheritance chain. Write_XML writes no element of its own,
 * so the subclasses supply the wrapping tag. It writes the base output and then schluesselGesamt,
 * each one tab deeper than the tabs it receives.
 */
using System.Text;
using PelroTro.VelbeTra;
using PelroTro;

namespace PelroTro.FenteNor
{
    public abstract class AX_Gebiet : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        public IFM_NAS_StringAttribut schluesselGesamt { get; set; }

        #region Konstruktoren
        public AX_Gebiet ()
            : this ( true )
        {}

        public AX_Gebiet ( bool leer )
            : base ( leer )
        {}
        #endregion Konstruktoren

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "schluesselGesamt":
                    schluesselGesamt = gml_Object.GetFM_NAS_StringAttribut(xmlR, "SCH");
                    // Registering the attribute in _AlleAttribute as well as the property lets
                    // code that walks the attribute collection see it.
                    _AlleAttribute.Add(schluesselGesamt);
                    break;

                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public override string Objektart
        {
            get { return "75010"; }
        }

        public override string Objekt_Kurzbezeichnung
        {
            get { return ""; }
        }

        #region XML-Ausgabe

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            
            // Subclasses that already add a tab before calling here push the base output two tabs
            // deeper than their own opening tag.
            base.Write_XML(xml_out, tabs + "\t");
            if (schluesselGesamt != null)
            {
                schluesselGesamt.Write_XML(xml_out, tabs + "\t");
            } 

        }

        #endregion XML-Ausgabe
    }
}
