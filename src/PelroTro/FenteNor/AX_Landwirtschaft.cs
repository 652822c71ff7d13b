/*
 * Models one agricultural land-use feature whose optional vegetation key and optional name drive
 * its output. Construction runs Initialize, and the reader-based constructor then parses child
 * elements through AnalyseXML. The parsed key feeds the layer name, the six- and eight-digit NRW
 * codes, the area, point and placement symbols, and the text labels. The label methods are found
 * through the jump table keyed "VEG" and "NAM". The NRW key and description are kept in inherited
 * fields that these getters overwrite on every call.
 */
using System;
using System.Text;

using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
  /// <summary>
  /// 2.4.3 Klasse AX_Landwirtschaft
	/// (Stereotyp: FeatureType)
	/// Teilausschnitt aus Paket AAA_Anwendungsschema :: Bodennutzung :: Tatsaechliche Nutzung
	/// 
	/// Zur landwirtschaftlichen Nutzung gehörige Flächen, die nicht Gartenland, Obstplantage oder Weinberg sind.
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
	public sealed class AX_Landwirtschaft : AX_TatsaechlicheNutzungMitEigenenPräsentationsregeln
  {
    #region Eigenschaften
    /// <summary>
    /// 2.4.3.2 Attribut vegetationsmerkmal
    /// ALKIS®-Objekttyp : vegetationsmerkmal (ID: 4015)
    /// Attributart : gesetzlich bzw. normativ geregelt
    /// </summary>
    /// <remarks>
    /// Multiplizität 0..1
    /// Länge 4
    /// 
    /// AX_Vegetationsmerkmal_Landwirtschaft
    /// 1010 (Acker)
    /// 1011 (Ackerbrache)
    /// 1012 (Intensivacker)
    /// 1013 (Feldgras)
    /// 1020 (Grünland)
    /// 1021 (Dauergrünland)
    /// 1030 (Grünlandbrache)
    /// 1031 (Streuobstbestand)
    /// 1040 (Gartenbaulich genutztes freies Grünland; Buntgrünland; Biotopgrünland)
    /// 1050 (Rieselfeld/Verregnungsfläche)
    /// 1051 (Sportplatz)
    /// 1052 (Golfplatz)
    /// 1200 (Gartenland)
    /// </remarks>
    public AX_Vegetationsmerkmal_Landwirtschaft vegetationsmerkmal { get; set; }
    /// <summary>
    /// 1.4.2.2.28 Attribut name
    /// ALKIS®-Objekttyp : 'name (ID: 2002)'
    /// </summary>
    /// <remarks>
    /// Multiplizität 0..1
    /// Länge 25
    /// </remarks>
    public IFM_NAS_StringAttribut name{ get; set; }
    #endregion
    #region Konstuktoren
    /// <summary>
    /// Creates an empty object: chains to this(true), so Initialize still runs and
    /// vegetationsmerkmal is never null.
    /// </summary>
    public AX_Landwirtschaft()
      : this(true)
    {
    }
    public AX_Landwirtschaft(bool leer)
      : base(leer)
    {
      Initialize();
    }
    /// <summary>
    /// Passes false to the base constructor and runs Initialize before ReadXmlNodes, so
    /// vegetationsmerkmal and the jump table already exist when AnalyseXML fills them.
    /// </summary>
    public AX_Landwirtschaft(XmlReader xmlR)
      : this(false)
    {
      ReadXmlNodes("AX_Landwirtschaft", xmlR);
    }
    #endregion
    private void Initialize()
    {
      // The key attribute is created here, but name is not, so name stays null unless a "name"
      // element is read.
      this.vegetationsmerkmal = new AX_Vegetationsmerkmal_Landwirtschaft();
      this._AlleAttribute.Add(this.vegetationsmerkmal);

      // Registers the text-label handlers so the code that reads m_JumpTablePto can call them by
      // code; adding a key that already exists would fail, so Initialize must run only once per
      // object.
      m_JumpTablePto.Add("VEG", new Action<PTO_Signatur>(GetPtoSignatur_VEG));
      m_JumpTablePto.Add("NAM", new Action<PTO_Signatur>(GetPtoSignatur_NAM));
    }

    public override void AnalyseXML(XmlReader xmlR)
    {
      // Only "vegetationsmerkmal" and "name" are handled here; every other element goes to the
      // base class.
      switch(xmlR.LocalName)
      {
      case "vegetationsmerkmal":
        // Stores the raw element text as the key without checking it; unknown keys are only
        // noticed later, when the code and symbol getters report them.
        this.vegetationsmerkmal.Schlüssel = xmlR.ReadElementContentAsString();
        break;
        //1.4.2.2.28 Attribut name
    case "name":
      // name is created only at this point, and each "name" element read adds it to
      // _AlleAttribute.
      this.name = gml_Object.GetFM_NAS_StringAttribut(xmlR, "NAM");
        this._AlleAttribute.Add(this.name);
        break;
      default:
        base.AnalyseXML(xmlR);
        break;
      }
    }

    public override string Objektart { get { return "43001"; } }

    public override string Objekt_Kurzbezeichnung { get { return ""; } }

    /// <summary>
    /// Extends the base layer name only for a valid key; for example, key 1010 gives base +
    /// "_1010_" + the key's layer description, and an invalid key leaves the base name unchanged.
    /// </summary>
    public override string LayerRing
    {
      get
      {
        string ret = base.LayerRing;
        if (this.vegetationsmerkmal.Valid)
        {
          ret +=
            "_" + this.vegetationsmerkmal.Schlüssel +
            "_" + this.vegetationsmerkmal.BeschreibungFürLayername;
        }
        return ret;
      }
    }
    public override string NutzungsartAllgemein { get { return "Landwirtschaft"; } } 
    /// <summary>
    /// Returns the name text, or null when no name element was read.
    /// </summary>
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
    /// <summary>
    /// Uses "Landwirtschaft" unless the key is valid, in which case the key's description replaces
    /// it; the result is also stored in the inherited field.
    /// </summary>
    public override string NutzungsartNRWBeschreibung
    {
      get
      {
        this._NutzungsartNRWBeschreibung = NutzungsartAllgemein;
        if (this.vegetationsmerkmal.Valid)
        {
          this._NutzungsartNRWBeschreibung = this.vegetationsmerkmal.Beschreibung;
        }
        return this._NutzungsartNRWBeschreibung;
      }
    }
    /// <summary>
    /// Starts from the general code "31000" and refines it by key; for example, 1021 gives "31210".
    /// A valid key with no case is reported and keeps "31000", and an invalid key skips the switch
    /// entirely.
    /// </summary>
    public override string NutzungsartNRWSchlüssel6()
    {
      this._NutzungsartNRWSchlüssel = "31000";

      if (this.vegetationsmerkmal.Valid)
      {
        // Side effect: this also overwrites the stored NRW description with the key's description.
        this._NutzungsartNRWBeschreibung = this.vegetationsmerkmal.Beschreibung;

        switch (this.vegetationsmerkmal.Schlüssel)
        {
        case "1010":
          this._NutzungsartNRWSchlüssel = "31100";
          break;
        case "1011":
          this._NutzungsartNRWSchlüssel = "31110";
          break;
        case "1012":
          this._NutzungsartNRWSchlüssel = "31120";
          break;
        case "1013":
          this._NutzungsartNRWSchlüssel = "31130";
          break;
        case "1020":
          this._NutzungsartNRWSchlüssel = "31200";
          break;
        case "1021":
          this._NutzungsartNRWSchlüssel = "31210";
          break;
        case "1030":
          this._NutzungsartNRWSchlüssel = "31300";
          break;
        case "1031":
          this._NutzungsartNRWSchlüssel = "31310";
          break;
        case "1040":
          this._NutzungsartNRWSchlüssel = "31400";
          break;
        case "1050":
          this._NutzungsartNRWSchlüssel = "31500";
          break;
        case "1051":
          this._NutzungsartNRWSchlüssel = "31510";
          break;
        case "1052":
          this._NutzungsartNRWSchlüssel = "31520";
          break;
        case "1200":
          this._NutzungsartNRWSchlüssel = "31600";
          break;
        default:
          ReportNutzungsartNRWSchlüssel("VEG", this.vegetationsmerkmal.Schlüssel);
          break;
        }
      }
      return this._NutzungsartNRWSchlüssel;
    }
    /// <summary>
    /// Eight-digit variant of the mapping with base "31000000"; for example, 1011 gives "31010100".
    /// Unlike the six-digit version, it also maps 1060 and 1100.
    /// </summary>
    public override string NutzungsartNRWSchlüssel7()
    {
      this._NutzungsartNRWSchlüssel = "31000000";

      if (this.vegetationsmerkmal.Valid)
      {
        this._NutzungsartNRWBeschreibung = this.vegetationsmerkmal.Beschreibung;

        switch (this.vegetationsmerkmal.Schlüssel)
        {
        case "1010":
          this._NutzungsartNRWSchlüssel = "31010000";
          break;
        case "1011":
          this._NutzungsartNRWSchlüssel = "31010100";
          break;
        case "1012":
          this._NutzungsartNRWSchlüssel = "31010200";
          break;
        case "1013":
          this._NutzungsartNRWSchlüssel = "31010300";
          break;
        case "1020":
          this._NutzungsartNRWSchlüssel = "31020000";
          break;
        case "1021":
          this._NutzungsartNRWSchlüssel = "31020100";
          break;
        case "1030":
          this._NutzungsartNRWSchlüssel = "31030000";
          break;
        case "1031":
          this._NutzungsartNRWSchlüssel = "31030100";
          break;
        case "1040":
          this._NutzungsartNRWSchlüssel = "31040000";
          break;
        case "1050":
          this._NutzungsartNRWSchlüssel = "31050000";
          break;
        case "1051":
          // 1051 and 1052 return eight-digit values below 1050, like every other case here.
          this._NutzungsartNRWSchlüssel = "31050100";
          break;
        case "1052":
          this._NutzungsartNRWSchlüssel = "31050200";
          break;
        case "1060":
          this._NutzungsartNRWSchlüssel = "31060000";
          break;
        case "1100":
          this._NutzungsartNRWSchlüssel = "31100000";
          break;
        case "1200":
          this._NutzungsartNRWSchlüssel = "31200000";
          break;
        default:
          ReportNutzungsartNRWSchlüssel("VEG", this.vegetationsmerkmal.Schlüssel);
          break;
        }
      }
      return this._NutzungsartNRWSchlüssel;
    }
    /// <summary>
    /// Always "LW", whatever the key; the value is also written to the inherited field.
    /// </summary>
    public override string NutzungsartSNSchlüssel
    {
      get
      {
        this._NutzungsartSNSchlüssel = "LW";
        return this._NutzungsartSNSchlüssel;
      }
    }

    /// <summary>
    /// Writes the opening tag with the id, then the base attributes, the key and, if present, the
    /// name, each one tab deeper; this call order sets the element order in the output.
    /// </summary>
    public override void Write_XML(StringBuilder xml_out, String tabs)
		{
      xml_out.AppendLine(tabs + "<AX_Landwirtschaft gml:id=\"" + this.id + "\">");

      base.Write_XML(xml_out, tabs + "\t");
      this.vegetationsmerkmal.Write_XML(xml_out, tabs + "\t");
      if (this.name != null)
        this.name.Write_XML(xml_out, tabs + "\t");
      xml_out.AppendLine(tabs + "</AX_Landwirtschaft>");
    }

    /// <summary>
    /// Defaults to area symbol 1409 and line symbol 2515; the key switch either keeps these and
    /// adds a point symbol with a placement rule, or, for 1200, switches the area symbol to 1404.
    /// </summary>
    public override FM_ALKIS_SignaturNummern PosSignatur
    {
      get
      {
        FM_ALKIS_SignaturNummern ret = new FM_ALKIS_SignaturNummern();
        ret.FlächenSignaturName = "1409";
        ret.LinienSignaturName = "2515";

        // Tests IsSchlüssel rather than Valid, so a key that is set but not in the value list
        // still reaches the switch and the error report.
        if (this.vegetationsmerkmal.IsSchlüssel)
        {
          AX_Vegetationsmerkmal_Landwirtschaft vegetationsmerkmal = this.vegetationsmerkmal;
          switch (vegetationsmerkmal.Schlüssel)
          {
          case "1010":
            ret.FlächenSignaturName = "1409";
            ret.LinienSignaturName = "2515";
            break;
          case "1011":
            ret.PunktSignaturName = "3440";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1012":
            ret.PunktSignaturName = "3442";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1013":
            ret.PunktSignaturName = "3444";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1020":
            // Under the RP setting the point symbol carries an "RP" prefix; the same choice is
            // made for 1040.
            if (AA_Objekt.IsRP)
              ret.PunktSignaturName = "RP3413";
            else
              ret.PunktSignaturName = "3413";
            ret.PositionierungsregelFläche = "1100";
            break;
          case "1021":
            ret.PunktSignaturName = "3441";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1030":
            ret.PunktSignaturName = "3421";
            ret.PositionierungsregelFläche = "1100";
            break;
          case "1031":
            ret.PunktSignaturName = "3446";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1040":
            if (AA_Objekt.IsRP)
              ret.PunktSignaturName = "RP3448";
            else
              ret.PunktSignaturName = "3448";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1050":
            ret.PunktSignaturName = "3450";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1051":
            ret.PunktSignaturName = "3452";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1052":
            ret.PunktSignaturName = "3454";
            ret.PositionierungsregelFläche = "1104";
            break;
          case "1200":
            ret.FlächenSignaturName = "1404";
            ret.LinienSignaturName = "2515";
            break;
          // Four spaces is the blank key; it keeps the defaults and reports nothing.
          case "    ":
            break;
          default:
            // Spaces in the key are shown as "x" so a partly blank key is visible in the message.
            NAS_Utility.ReportErrorMessages(this.id + " Keine Signatur ermittelbar! " + Objektart + " Pos-VEG:" + vegetationsmerkmal.Schlüssel.Replace(" ", "x") + " " + vegetationsmerkmal.Beschreibung);
            break;
          }
        }
        return ret;
      }
    }
    /// <summary>
    /// Only the "VEG" kind is answered; any other kind is reported with "____" and returns an empty
    /// signature. Keys 1010 and 1200 have no case here and go to the default report.
    /// </summary>
    public override PPO_Signatur GetPpoSignatur(string ppoart)
    {
      PPO_Signatur ppoSignatur = new PPO_Signatur();
      // Set before the try block so the catch message has a value even if the failure happens
      // before the key is read.
      string schlüssel = "undef.";//Fehlerbehandlung
      try
      {
        if (ppoart == "VEG")
        {
          schlüssel = this.vegetationsmerkmal.Schlüssel;
          switch (schlüssel)
          {
          case "1011":
            ppoSignatur.Signatur = "3440";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1012":
            if (AA_Objekt.IsRP)
              ppoSignatur.Signatur = "RP3442";
            else
              ppoSignatur.Signatur = "3442";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1013":
            ppoSignatur.Signatur = "3444";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1020":
            if (AA_Objekt.IsRP)
              ppoSignatur.Signatur = "RP3413";
            else
              ppoSignatur.Signatur = "3413";
            ppoSignatur.Positionierungsregel = "1100";
            break;
          case "1021":
            if (AA_Objekt.IsRP)
              ppoSignatur.Signatur = "RP3441";
            else
              ppoSignatur.Signatur = "3441";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1030":
            ppoSignatur.Signatur = "3421";
            ppoSignatur.Positionierungsregel = "1100";
            break;
          case "1031":
            ppoSignatur.Signatur = "3446";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1040":
            if (AA_Objekt.IsRP)
              ppoSignatur.Signatur = "RP3448";
            else
              ppoSignatur.Signatur = "3448";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1050":
            ppoSignatur.Signatur = "3450";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1051":
            if (AA_Objekt.IsRP)
              ppoSignatur.Signatur = "RP3452";
            else
              ppoSignatur.Signatur = "3452";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "1052":
            ppoSignatur.Signatur = "3454";
            ppoSignatur.Positionierungsregel = "1104";
            break;
          case "    ":
            break;
          default:
            ReportGetPpoSignatur(ppoart, this.vegetationsmerkmal.Schlüssel);
            break;
          }
        }
        else
          ReportGetPpoSignatur(ppoart, "____");
      }
      catch (Exception ex)
      {
				// Failures are logged with the object kind, key and id, and are not rethrown; the
				// caller gets whatever signature was filled in before the exception.
				NAS_Utility.ReportUnbehandelteNAS_Tags(Objektart + " Ppo-VEG:" + schlüssel + "! id:" + this.id + "\r\n" + ex.ToString());
      }
      return ppoSignatur;
    }
    /// <summary>
    /// Always sets label symbol 4100; the text is the key's description and is set only for a valid
    /// key.
    /// </summary>
    public void GetPtoSignatur_VEG(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4100";
      if (this.vegetationsmerkmal.Valid)
      {
        _PtoSignatur.Schriftinhalt = vegetationsmerkmal.Beschreibung;
      }
    }
    /// <summary>
    /// Always sets label symbol 4208; the text is set only when a name was read.
    /// </summary>
    public void GetPtoSignatur_NAM(PTO_Signatur _PtoSignatur)
    {
      _PtoSignatur.Signatur = "4208";
      if (this.name != null)
      {
        _PtoSignatur.Schriftinhalt = this.name.Text;
      }
    }
	}//class
}
