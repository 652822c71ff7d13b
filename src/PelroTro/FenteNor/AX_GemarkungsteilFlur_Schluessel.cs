using System.Text;
using System.Xml;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Verschlüsselungsschema
    /// Der Wert wird für die Datenübernahme von DFK eines Vermessungsfortführungsfalls in die amtliche Bestandsdatenhaltung
    /// bestimmt.
    /// Der Wert wird aus der Gemeindekennziffer und dem vierstelligen Bestandsnachweis gebildet: 
    /// GGGGGGFFF 
    ///     md. R. = Gemeindekennziffer 
    ///         F = vierstellige Schlüsselzahl der Gemarkung im ehemaligen amtlichen Bestandsnachweis, ergänzt um einen 
    ///             Nullwert, bei den Gemarkungen 55nn und 1000 jedoch nur um zwei Nullwerte. 
    /// Der Wert wird außerdem für die Übertragung von Daten aus einem Fachbestand in ALKIS bestimmt. Die zu berücksichtigende
    /// Flurnummer ist nach den für den Fachbestand geltenden Regelungen zu ermitteln. Der Wert ist mit dem Wert des Attributs 
    /// Gemarkungsteil_Flurstueck identisch.
    /// </summary>
    public sealed class AX_GemarkungsteilFlur_Schluessel
        : FM_AA_XmlBase
    {
        /// <summary>
        /// The three parts are kept as plain strings and written out as they are read.
        /// </summary>
        public string land { get; set; }
        public string gemarkung { get; set; }
        public string gemarkungsteilFlur { get; set; }

    #region Constructor
        
        public AX_GemarkungsteilFlur_Schluessel()
        {
        }

        /// <summary>
        /// Expects the reader on the start of the key element; the caller moves it there.
        /// </summary>
        public AX_GemarkungsteilFlur_Schluessel(XmlReader xmlR)
        {
            this.ReadXmlNodes("AX_GemarkungsteilFlur_Schluessel", xmlR);
        }


    #endregion
        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "land":
                    // Reads the element text and moves the reader past the element.
                    land = xmlR.ReadElementContentAsString();
                    break;
                case "gemarkung":
                    gemarkung = xmlR.ReadElementContentAsString();
                    break;
                case "gemarkungsteilFlur":
                    gemarkungsteilFlur = xmlR.ReadElementContentAsString();
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        #region Write
        /// <summary>
        /// The key element is written one tab deeper than the given prefix; unset parts come out as
        /// empty elements.
        /// </summary>
        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            xml_out.AppendLine(tabs + "\t<AX_GemarkungsteilFlur_Schluessel>");
            xml_out.AppendLine(tabs + "\t\t<land>" + this.land + "</land>");
            xml_out.AppendLine(tabs + "\t\t<gemarkung>" + this.gemarkung + "</gemarkung>");
            xml_out.AppendLine(tabs + "\t\t<gemarkungsteilFlur>" + this.gemarkungsteilFlur + "</gemarkungsteilFlur>");
            xml_out.AppendLine(tabs + "\t</AX_GemarkungsteilFlur_Schluessel>");
        }
        #endregion
    }
}
