/*
 * Abstract base for buildings, facilities and other features that adds a review-result key,
 * optional quality data and a hat3D relation to the base geometry object. AnalyseXML handles these
 * three child elements and forwards the rest upward. Write_XML writes the inherited content first
 * and then these values. Subclasses wrap that output in their own element.
 */
using PelroTro;
using PelroTro.VelbeTra;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// In der AAA-Anwendungsschema sind die sonstigen fachlichen Räume,
    /// für die keine objektartenspezifischen Modellierungsregeln entwickelt wurden,
    /// im Anwendungsschema „Basisschema“ enthalten.
    /// </summary>
    public abstract class AX_BauwerkeEinrichtungenUndSonstigeAngaben : AX_FM_BasisGeometrieobjektMitEigenenPräsentationsregeln
    {
        /// <summary>
        /// The setter is private; AnalyseXML only changes the key of the object created in
        /// Initialize.
        /// </summary>
        public AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben ergebnisDerUeberpruefung { get; private set; }
        public AX_DQMitDatenerhebung qualitaetsangaben { get; set; }

        IFM_NAS_Relation hat3D;

        public AX_BauwerkeEinrichtungenUndSonstigeAngaben() : this(true)
        {
        }

        public AX_BauwerkeEinrichtungenUndSonstigeAngaben(bool leer) : base(leer)
        {
            Initialize();
        }

        void Initialize()
        {
            ergebnisDerUeberpruefung = new AX_ErgebnisDerUeberpruefung_BauwerkeEinrichtungenUndSonstigeAngaben();
            // hat3D is obtained by name through GetFM_NAS_Relation, and the same object later
            // reads the relations and writes them out.
            hat3D = GetFM_NAS_Relation("hat3D");
        }

        public override void AnalyseXML(XmlReader xmlR)
        {
            switch (xmlR.LocalName)
            {
                case "ergebnisDerUeberpruefung":
                    ergebnisDerUeberpruefung.Schlüssel = xmlR.ReadElementContentAsString();
                    _AlleAttribute.Add(ergebnisDerUeberpruefung);
                    break;
                case "qualitaetsangaben":
                    qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR, "QAG");
                    _AlleAttribute.Add(qualitaetsangaben);
                    break;
                case "hat3D":
                    hat3D.Read_NAS_Relations(xmlR);
                    break;
                default:
                    base.AnalyseXML(xmlR);
                    break;
            }
        }

        public string QAG
        {
            get
            {
                // qualitaetsangaben is only assigned when its element is read or the property is
                // set. Until then it is null, and this access throws a NullReferenceException.
                return qualitaetsangaben.herkunft.QAG;
            }
        }

        public override void Write_XML(StringBuilder xml_out, string tabs)
        {
            base.Write_XML(xml_out, tabs);

            ergebnisDerUeberpruefung.Write_XML(xml_out, tabs);

            if (qualitaetsangaben != null)
            {
                qualitaetsangaben.Write_XML(xml_out, tabs);
            }

            // ergebnisDerUeberpruefung is always written, but quality data only when present. The
            // relation is written with one extra tab of indentation.
            hat3D.Write_XML(xml_out, tabs + "\t");
        }

    }
}
