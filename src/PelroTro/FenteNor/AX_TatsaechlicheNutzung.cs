/*
 * Base for actual-land-use features: it reads their XML child elements into properties, writes
 * them back, and supplies default use-type keys that subclasses override. AnalyseXML handles five
 * element names and hands any other element to the base class, while Write_XML writes the base
 * content first and then these attributes in a fixed order. Both constructors run Initialize, so
 * the two key objects and the hatDirektOben relation are never null when reading or writing.
 * NutzungsartNRWSchlüssel chooses a version-specific method from GeoInfoDokVersion.
 */
using System.Text;
using System.Xml;

using PelroTro;

namespace PelroTro.FenteNor
{
	public abstract class AX_TatsaechlicheNutzung : AX_FM_BasisGeometrieobjekt, IAX_TatsaechlicheNutzung {
		#region ... nicht im Datenmodell ...

		/// <summary>
		/// Fallback key quoted in the TN1000 warning; a null value adds nothing to the message
		/// text.
		/// </summary>
		protected string _NutzungsartNRWSchlüssel;
		protected string _NutzungsartNRWBeschreibung;
		protected string _NutzungsartSNSchlüssel;
#endregion
#region ... Live Attribute ...

	
	public IFM_NAS_DatumAttribut datumDerLetztenUeberpruefung { get; private set; }
	
	public AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung ergebnisDerUeberpruefung { get; private set; }
	
	public AX_WeitereNutzung_TatsaechlicheNutzung istWeitereNutzung { get; private set; }
	
	public AX_DQMitDatenerhebung qualitaetsangaben { get; private set; }
	
	public IFM_NAS_Relation hatDirektOben { get; private set; }
	
	#endregion
	#region Konstruktor

	public AX_TatsaechlicheNutzung():base(true) {
		Initialize();
	}

	public AX_TatsaechlicheNutzung(bool leer):base(leer) {
		Initialize();
	}

	/// <summary>
	/// The key objects must exist before AnalyseXML assigns their Schlüssel, and Write_XML calls
	/// them without a null check.
	/// </summary>
	private void Initialize() {
		ergebnisDerUeberpruefung = new AX_ErgebnisDerUeberpruefung_TatsaechlicheNutzung();
		istWeitereNutzung = new AX_WeitereNutzung_TatsaechlicheNutzung();
		hatDirektOben=GetFM_NAS_Relation("hatDirektOben");
	}

	#endregion
	#region Read + Write XML

	public override void AnalyseXML(XmlReader xmlR) {
		switch (xmlR.LocalName)
		{
			case "datumDerLetztenUeberpruefung":
				// The date is registered in _AlleAttribute, but qualitaetsangaben further down is
				// only stored in its property.
				datumDerLetztenUeberpruefung = VelbeTra.gml_Object.GetFM_NAS_DatumAttribut(xmlR , "DLU"); _AlleAttribute.Add((IFM_NAS_AttributBase)datumDerLetztenUeberpruefung); break;
			case "ergebnisDerUeberpruefung":
				// ReadElementContentAsString moves the reader past this element, so the caller
				// must not advance it again.
				ergebnisDerUeberpruefung.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(ergebnisDerUeberpruefung); break;
			case "istWeitereNutzung":
				istWeitereNutzung.Schlüssel = xmlR.ReadElementContentAsString(); _AlleAttribute.Add(istWeitereNutzung); break;
			case "qualitaetsangaben":
				qualitaetsangaben = AA_Objekt.GetAX_DQMitDatenerhebung(xmlR , "DAQ"); break;
			case "hatDirektOben": hatDirektOben.Read_NAS_Relations(xmlR);
				break;
			default:
				// Any element not listed here goes to the base class, so inherited attributes are
				// still read.
				base.AnalyseXML(xmlR);break;
		}  
	}


	public override string Objektart { get { return "40001"; } }

	public override string Objekt_Kurzbezeichnung {get {return "";}}

    internal void ReportNutzungsartNRWSchlüssel(string art, string schlüssel) {
        NAS_Utility.ReportMessages("TN1000", LogEventType.Warning, "Zu " + Objektart + " " + Objekt_Klassenname + " Nutzart NRW-" + art + 
            ": " + schlüssel + " gibt es keinen Nutzzungsartenschlüssel. Nehme " + _NutzungsartNRWSchlüssel, id);
    }

    internal void ReportGetPpoSignatur(string art, string schlüssel) {
        NAS_Utility.ReportMessages("TN1001", LogEventType.Warning, "Zu " + Objektart + " " + Objekt_Klassenname + " Art:" + art +
            " Schlüssel: " + schlüssel+ " kein Symbol definiert.", id);
    }

	public virtual string BeschreibungNutzungsart { get { return LayerRing;} }

    public virtual string NutzungsartAllgemein { get { return ""; } }

    public virtual string NutzungsartZusatz { get { return null; } }

    public virtual string NutzungsartNRWSchlüssel {
        get {
            // For example, version 6.0 runs NutzungsartNRWSchlüssel6 and version 7.0 runs
            // NutzungsartNRWSchlüssel7.
            if (GeoInfoDokVersion < 7.0) {
                return NutzungsartNRWSchlüssel6();
            } else {
                return NutzungsartNRWSchlüssel7();
            }
        }
    }

    /// <summary>
    /// The default clears the description and returns an empty key, so NutzungsartNRWBeschreibung
    /// is "" unless an override sets it.
    /// </summary>
    public virtual string NutzungsartNRWSchlüssel6() {
        _NutzungsartNRWBeschreibung = "";
        return _NutzungsartNRWBeschreibung;
    }

    public virtual string NutzungsartNRWSchlüssel7()  {
        _NutzungsartNRWBeschreibung = "";
        return _NutzungsartNRWBeschreibung;
    }

    public virtual string NutzungsartNRWBeschreibung { get { return _NutzungsartNRWBeschreibung; } }

    /// <summary>
    /// Reading this property also clears the NRW description.
    /// </summary>
    public virtual string NutzungsartSNSchlüssel {
        get {
            _NutzungsartNRWBeschreibung = "";
            return "";
        }
    }

    public override void Write_XML(StringBuilder xml_out, string tabs) {
        base.Write_XML(xml_out, tabs);
        // Optional parts are written only if they were read or set, while the two key objects and
        // the relation are always written.
        if (datumDerLetztenUeberpruefung != null) {
            datumDerLetztenUeberpruefung.Write_XML(xml_out, tabs + "\t");
        }
        ergebnisDerUeberpruefung.Write_XML(xml_out , tabs);
        istWeitereNutzung.Write_XML(xml_out , tabs);
        if (qualitaetsangaben != null) {
            qualitaetsangaben.Write_XML(xml_out, tabs + "\t");
        }
        hatDirektOben.Write_XML(xml_out, tabs + "\t");
    }
	#endregion  //Read + Write XML

	#region ... Visitor-Pattern
    public override void Accept(IFeatureMemberVisitorInterface visitor) {
        // The cast selects the visitor's Visit overload for IAX_TatsaechlicheNutzung.
        visitor.Visit((IAX_TatsaechlicheNutzung)this);
    }
	#endregion   // Visitor
}


}
