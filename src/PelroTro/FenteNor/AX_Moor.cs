using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// 2.4.7 Klasse AX_Moor
	/// (Stereotyp: TF)
	/// Teilausschnitt aus Paket AAA_Anwendungsschema :: Bodennutzung :: Tatsaechliche Nutzung
	/// 
	/// Teilgebiet von „24 Sonstige Vegetationsflächen“.
	/// „Moor“ sind Vegetationsgebote auf sauren, elementarreichen und elementarfreien Böden mit vermoorten Flachgewässern und/oder feuchten und/oder nassen Standorten.
	/// 
	/// Abkürzungsverzeichnis
	/// Das Abkürzungsverzeichnis in der Spalte „Bedeutung“ ist wie folgt aufgebaut:
	/// AQ : Bezugsfläche + Zusatzinformation
	/// GF : Grund- und/oder gebäudebezognenes Feature
	/// TF : Tatsächliche Nutzung + Zusatzinformation
	/// TP : Tatsächliche Nutzung mit eigenen Präsentationsregeln
	/// Länge : maximale Anzahl von Zeichen für das Attribut.
	///				Länge ---- : keine Längenbegrenzung definiert
	///				Länge variabel : variable Längenbegrenzung
  /// </summary>
	public sealed class AX_Moor : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
	{
    #region Eigenschaften
    /// <summary>
    /// 2.4.7.2 Attribut name
    /// ALKIS®-Objekttyp : 'name (ID: 2002)'
    /// </summary>
    /// <remarks>
    /// Multiplizität 0..1
    /// Länge 25
    /// </remarks>
    public IFM_NAS_StringAttribut name{ get; set; }
    #endregion
    #region Konstuktoren
    public AX_Moor()
      : this(true)
    {
    }
    public AX_Moor(bool leer)
      : base(leer)
    {
      Initialize();
    }
    public AX_Moor(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Moor", xmlR);
    }
    #endregion
    private void Initialize()
    {
      // Both "NAM" and "nam" reach the same handler, so either spelling of the label kind is
      // served.
      m_JumpTablePto.Add("NAM", new Action<PTO_Signatur>(GetPtoSignatur_NAM));
      m_JumpTablePto.Add("nam", new Action<PTO_Signatur>(GetPtoSignatur_NAM));
    }

    public override void AnalyseXML(XmlReader xmlR)
    {
      switch(xmlR.LocalName)
      {
        //	1.4.2.2.28 Attribut name
      case "name":
        // name stays null until this element is read; all users check for null.
        this.name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
        // A repeated name element adds another entry while this.name keeps the last.
        this._AlleAttribute.Add(this.name);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
      }
    }

    public override string Objektart { get { return "43005"; } }

    public override string Objekt_Kurzbezeichnung { get { return ""; } }

    public override string NutzungsartAllgemein { get { return "Moor"; } } 
    public override string NutzungsartZusatz
    {
      get
      {
        string ret = null;
        if (this.name != null)
          ret = this.name.Text;
        return ret;
      }
    }
    public override string NutzungsartNRWBeschreibung
    {
      get
      {
        // Always "Moor"; there is no attribute that could refine it.
        this._NutzungsartNRWBeschreibung = NutzungsartAllgemein;
        return this._NutzungsartNRWBeschreibung;
      }
    }
    public override string NutzungsartNRWSchlüssel6()
    {
      // Fixed key, independent of any attribute.
      this._NutzungsartNRWSchlüssel = "35000";
      return this._NutzungsartNRWSchlüssel;
    }
    public override string NutzungsartNRWSchlüssel7()
    {
      this._NutzungsartNRWSchlüssel = "35000000";
      return this._NutzungsartNRWSchlüssel;
    }
    public override string NutzungsartSNSchlüssel
    {
      get
      {
        this._NutzungsartSNSchlüssel = "MO";
        return this._NutzungsartSNSchlüssel;
      }
    }

    public override void Write_XML(StringBuilder xml_out, String tabs)
		{
      // Unlike AX_Landwirtschaft this uses the "adv:" prefix, ignores tabs on its own tags and
      // passes tabs unindented to the base.
      xml_out.AppendLine("<adv:AX_Moor gml:id=\"" + this.id + "\">");

      base.Write_XML(xml_out, tabs);
      if (this.name != null)
        this.name.Write_XML(xml_out, tabs + "\t");
      xml_out.AppendLine("</adv:AX_Moor>");
    }

    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {
        FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
        // Fixed symbol set for every moor: area 1404, line 2515, point 3476, placement 1105.
        ret.FlächenSignaturName = "1404";
        ret.LinienSignaturName = "2515";
        ret.PunktSignaturName = "3476";
        ret.PositionierungsregelFläche = "1105";
        return ret;
      }
    }
		public override PPO_Signatur GetPpoSignatur(string ppoart)
		{
			PPO_Signatur ppoSignatur = new PPO_Signatur();
			// ppoart is ignored; every kind gets the same point symbol and placement as
			// PosSignatur.
			ppoSignatur.Signatur = "3476";
			ppoSignatur.Positionierungsregel = "1105";

			return ppoSignatur;
		}
    public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
    {
      // Symbol 4209 is set even when there is no name.
      _PtoSignatur.Signatur = "4209";
      if (this.name != null)
      {
        _PtoSignatur.Schriftinhalt = this.name.Text;
      }
    }
	}//class
}
