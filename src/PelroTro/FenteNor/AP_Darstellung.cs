/*
 * Holds one AP_GPO-derived object with an optional positionierungsregel string attribute, filled
 * from XML when built from an XmlReader. AnalyseXML handles its own child elements and passes all
 * others to the base class. After loading, LöseReferenzenAuf points each non-null "02341" object
 * in dientZurDarstellungVon back at this instance.
 */
using System;
using System.Xml;

using PelroTro.FenteNor;

using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	#region Klasse AP_Darstellung
	public sealed class AP_Darstellung : AP_GPO
	{
		#region Attribute

		public IFM_NAS_StringAttribut positionierungsregel { get; set; }

		#endregion

		#region Konstruktoren
		public AP_Darstellung()
			: this(true)
		{ }

		public AP_Darstellung(bool leer)
			: base(leer)
		{ }

		public AP_Darstellung(XmlReader xmlR)
			: this(false)
		{
			// The base is built with leer false before reading the element named "AP_Darstellung".
			ReadXmlNodes("AP_Darstellung", xmlR);
		}
		#endregion

		#region Methoden XmlNodes

		#region AnalyseXML
		public override void AnalyseXML(XmlReader xmlR)
		{
			switch (xmlR.LocalName)
			{
				case "positionierungsregel":
					// The attribute is read with the code "PNR".
					positionierungsregel = gml_Object.GetFM_NAS_StringAttribut(xmlR, "PNR"); return;

				case "inversZu_dientZurDarstellungVon_AP_Darstellung":
					// This element is not parsed; the reader only moves one node forward.
					xmlR.Read(); break;

				default:
					base.AnalyseXML(xmlR); break;
			}
		}
		#endregion

		#endregion
		#region IAA_Objekt Members

		public override bool HasGeometry
		{
			// Any position type other than None counts as geometry; Position must cast to
			// Igml_positionBASE.
			get { return ((Igml_positionBASE)Position).PositionType != gml_PositionType.None; }
		}

		#endregion

		#region Methoden

		#region Objektart
		public override string Objektart
		{
			get { return "02350"; }
		}
		#endregion
		#region Objekt_Kurzbezeichnung
		public override string Objekt_Kurzbezeichnung
		{
			get { return ""; }
		}
		#endregion

		#region LöseReferenzenAuf
		public override void LöseReferenzenAuf(IFM_Bestand_featureMemberDictionary fm)
		{
			base.LöseReferenzenAuf(fm);

			// Runs after the base resolution; null entries and objects of any other Objektart are
			// left untouched.
			foreach (IAA_Objekt objekt in ((IFM_gml_Relation)dientZurDarstellungVon).Objekte)
			{
				if (objekt == null)
				{
					continue;
				}

				string aaa = objekt.Objektart;
				if (aaa == "02341")
				{
					objekt.AP_Darstellung = this;
				}
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
