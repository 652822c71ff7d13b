/*
 * One instance holds the current drawing, active layer, scale factor and signature definitions,
 * and the drawing methods use these as shared state. DoSchreibePunkteAlsDXF runs the main path:
 * new drawing, scale from the options, the static coordinate transformation of all points, a
 * visitor pass over the inventory, and optional point numbers. Each element takes its layer from
 * SetActiveLayer, so that call must come before drawing. Point symbols go through
 * SchreibePunktSignatur, which asks SigDefs for the block before inserting it. The catalogue
 * output collects used signatures with SignaturSammler and lays them out in a grid.
 */
using PelroTro;
using PelroTro.CadBase;
using PelroTro.VelbeTra;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PelroTro.FenteNor
	{
	/// <summary>
	/// Builds the drawing of an inventory through the CAD model: each object that the Ausgabethema selects is drawn
	/// on its layer, surfaces as closed polylines, curves as polylines, points and AP_PPO as references to the block
	/// of their signature, and AP_PTO texts as TEXT at their place. The writers of the schreiber receive the
	/// drawing's messages.
	/// </summary>
	public sealed class DXF_Ausgabe : IDXF_Ausgabe, IGeometryFeatureMemberVistorInterface
		{
		/// <summary>
		/// Registered in every new drawing and returned as AppName by XDataALKISid, so the XDATA
		/// attached to elements names a registered application.
		/// </summary>
		internal const string XDataAppName = "ALKIS";
		private IDXFSchreiber Schreiber;
		private Ausgabethema Thema;
		private string Koordinatensystem;
		private string _ActiveLayerName = "0";
		private SimpleGeometryList _SimplegeometryList = new SimpleGeometryList();

		/// <summary>
		/// Maßstab starts at 1.0 and is replaced only when a positive map scale is parsed.
		/// </summary>
		public DXF_Ausgabe(IDXFSchreiber schreiber)
			{
			Schreiber = schreiber;
			SigDefs = new ALKIS_SignaturDefinitionen();
			Maßstab = 1.0;
			}

		#region//## IDXF_Ausgabe ########################################
		public Ifm_ac_Zeichnung Zeichnung { get; set; }
		public ITransformationsparameterRechner TransformationsparameterRechner { get; set; }
		public string ActiveLayerName { get { return _ActiveLayerName; } }
		/// <summary>
		/// These setters index the drawing's layer table by the active name, so a drawing must
		/// exist and hold that layer.
		/// </summary>
		public string ActiveLayerPlotStyleName { set { Zeichnung.Layer[_ActiveLayerName].PlotStyleName = value; } }
		public int ActiveLayerColor { set { Zeichnung.Layer[_ActiveLayerName].Color = value; } }
		public fm_ac_TrueColor ActiveLayerTrueColor { set { Zeichnung.Layer[_ActiveLayerName].TrueColor = value; } }
		public IDXFAusgabeOptionen Config { get; set; }
		public IPositionsAusgabeEigenschaften DXFAusgabeEigenschaft { get; set; }
		/// <summary>Symbol and text size factor: map scale / 1000.</summary>
		public double Maßstab { get; set; }
		public IALKIS_SignaturDefinitionen SigDefs { get; set; }
		public SimpleGeometryList SimplegeometryList { get { return _SimplegeometryList; } }

		/// <summary>
		/// Returns false without changing anything for an empty name or when no drawing exists yet;
		/// callers skip drawing in that case. New layers are requested with colour 7.
		/// </summary>
		public bool SetActiveLayer(string layerName)
			{
			if (string.IsNullOrEmpty(layerName) || Zeichnung == null)
				{
				return false;
				}
			Zeichnung.AddLayer(layerName, 7);
			_ActiveLayerName = layerName;
			return true;
			}

		public void SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(I_fm_ac_Element Element)
			{
			Element.LayerName = _ActiveLayerName;
			// Colour 256 is the DXF value for "by layer", so the element takes the colour of its
			// layer.
			Element.Color = 256;
			Element.PlotStyleName = Zeichnung.Layer[_ActiveLayerName].PlotStyleName;
			}

		public void SchreibePunktSignatur(IXDataALKISid id, string BlockName, INortaZa Point, Iadv_drehwinkel drehwinkel, double skalierung)
			{
			SchreibePunktSignatur(id, BlockName, new fm_ac_Triple(Point.Rechts, Point.Hoch), drehwinkel, skalierung);
			}

		public void SchreibePunktSignatur(IXDataALKISid id, string BlockName, Igml_point Point, Iadv_drehwinkel drehwinkel, double skalierung)
			{
			SchreibePunktSignatur(id, BlockName, new fm_ac_Triple(Point.Rechts, Point.Hoch), drehwinkel, skalierung);
			}

		public void SchreibePunktSignatur(IXDataALKISid id, string SignaturName, IFM_AC_Triple StartPoint, Iadv_drehwinkel drehwinkel, double skalierung)
			{
			SigDefs.ErzeugeBlock(Zeichnung, SignaturName);
			fm_ac_Insert insert = new fm_ac_Insert();
			SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(insert);
			insert.BlockName = SignaturName;
			insert.Position = StartPoint;
			insert.Drehwinkel = Grad(drehwinkel);
			// A scale of zero or less counts as 1.0 before the map factor applies. For example, 0
			// at Maßstab 2.5 gives 2.5.
			insert.Skalierung = (skalierung > 0 ? skalierung : 1.0) * Maßstab;
			insert.XData = id;
			Zeichnung.ModelSpace.Add(insert);
			}

		/// <summary>
		/// The catalogue: one placeholder block per known signature and per signature the inventory uses, each
		/// inserted in a grid with its number below it.
		/// </summary>
		public void DoErzeugeAlleSignaturenDXF(IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config)
			{
			Config = config;
			NeueZeichnung();
			// The ordinal sorted set removes duplicates between the known and the used signatures
			// and fixes their order.
			SortedSet<string> namen = new SortedSet<string>(SigDefs.AlleSignaturen, StringComparer.Ordinal);
			if (bestand != null)
				{
				SignaturSammler sammler = new SignaturSammler();
				bestand.Accept(sammler);
				namen.UnionWith(sammler.Namen);
				}
			SetActiveLayer("Signaturen");
			int i = 0;
			foreach (string name in namen)
				{
				// Ten symbols per row, 10 units apart, with rows going downward. For example, i =
				// 23 gives (30, −20) through integer division.
				fm_ac_Triple p = new fm_ac_Triple((i % 10) * 10.0, -(i / 10) * 10.0);
				SchreibePunktSignatur(null, name, p, null, 1.0);
				// The name goes 3 units below the symbol at height 1.5, with horizontal code 1
				// (centred).
				SchreibeText(name, new fm_ac_Triple(p.X, p.Y - 3.0), 1.5, 0.0, 1, 0);
				i++;
				}
			}
		#endregion//## IDXF_Ausgabe ########################################

		public void DoSchreibePunkteAlsDXF(IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config, Ausgabethema ausgabethema, int autoCadVersion)
			{
			Config = config;
			Thema = ausgabethema;
			// Positions whose crs differs from this system are skipped in Visit.
			Koordinatensystem = bestand.StandardKoordinatenSystem;
			NeueZeichnung();
			double kartenMaßstab;
			// The scale is parsed with the invariant culture. For example, "2500" gives Maßstab
			// 2.5. Text that does not parse, and values of zero or less, leave the previous factor
			// in place.
			if (double.TryParse(config.KartenMaßstab, NumberStyles.Float, CultureInfo.InvariantCulture, out kartenMaßstab) && kartenMaßstab > 0)
				{
				Maßstab = kartenMaßstab / 1000.0;
				}
			// The as-cast passes null when the rechner is not of that concrete type, and the
			// transformation step to the other system is then skipped.
			Transformiere(config, bestand, TransformationsparameterRechner as TransformationsparameterRechner);
			bestand.Accept((IGeometryFeatureMemberVistorInterface)this);
			if (config.Vermessungspunkte && config.MitPunktNummern)
				{
				SchreibePunktnummern(bestand);
				}
			// Reports the number of model-space elements, which includes inserts, polylines and
			// texts.
			Schreiber.Mediator.SchreibeStatusZeile(Zeichnung.ModelSpace.Elemente.Count.ToString() + " Elemente für AutoCAD " + autoCadVersion.ToString());
			}

		/// <summary>
		/// Applies the coordinate options to all points in place. It starts from the coordinates as read
		/// (FixeAllePunkte), so it can run again: the other system (Helmert parameters of the rechner), then the UTM
		/// scale removed and/or the shift to the whole kilometre below the smallest coordinates, then the digits
		/// before the easting. The points of Punktorte in another system than the drawing's are not transformed.
		/// </summary>
		public static void Transformiere(IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand, TransformationsparameterRechner rechner)
			{
			NortaZa.FixeAllePunkte();
			if (config.KoordinatenTransformation)
				{
				// The points of Punktorte in another system than the drawing's, found by their coordinates as read: they
				// keep their coordinates in the transformation, and only the drawn points count for scale and shift.
				HashSet<Tuple<double, double>> andereSysteme = new HashSet<Tuple<double, double>>();
				foreach (IAX_Punktort ort in bestand.Punktorte.Values)
					{
					if (ort.Position != null && ort.Position.IsPoint && !string.IsNullOrEmpty(ort.crs) && ort.crs != bestand.StandardKoordinatenSystem)
						{
						// The key is the pair of coordinates as read, so any point with exactly
						// those coordinates is excluded as well.
						andereSysteme.Add(Tuple.Create(ort.RechtsFix, ort.HochFix));
						}
					}
				// DoIt is called only when the option is set and a rechner exists; if it returns
				// false, no point is transformed.
				if (config.AufAnderesSystem && rechner != null && rechner.DoIt())
					{
					foreach (NortaZa punkt in NortaZa.AllePunkte)
						{
						if (!andereSysteme.Contains(Tuple.Create(punkt.RechtsFix, punkt.HochFix)))
							{
							punkt.TransformierePunkt(rechner.TPara);
							}
						}
					}
				if (config.MaßstabHerausrechnen || config.VerschiebenAufNull)
					{
					double minR = double.MaxValue, minH = double.MaxValue, summeR = 0.0;
					int n = 0;
					foreach (NortaZa punkt in NortaZa.AllePunkte)
						{
						ISimplePoint p = punkt.GetSimplePoint();
						// Points with NaN coordinates do not count towards the minimum or the
						// mean.
						if (double.IsNaN(p.Rechts) || double.IsNaN(p.Hoch) || andereSysteme.Contains(Tuple.Create(punkt.RechtsFix, punkt.HochFix)))
							{
							continue;
							}
						minR = Math.Min(minR, p.Rechts);
						minH = Math.Min(minH, p.Hoch);
						summeR += p.Rechts;
						n++;
						}
					// With no counted point, neither scale nor shift is applied.
					if (n > 0)
						{
						double dR = 0.0, dH = 0.0;
						if (config.VerschiebenAufNull)
							{
							// Floors to the whole kilometre below the minimum. For example,
							// 352417.3 gives 352000, so dR = −352000 and the smallest easting
							// becomes 417.3.
							dR = -Math.Floor(minR / 1000.0) * 1000.0;
							dH = -Math.Floor(minH / 1000.0) * 1000.0;
							}
						if (config.MaßstabHerausrechnen)
							{
							// The mean easting of the counted points is passed along with the
							// shift.
							NortaZa.RechneMaßstabrausUndSchiebeAllePunkte(summeR / n, dR, dH);
							}
						else
							{
							NortaZa.SchiebeAllePunkte(dR, dH);
							}
						}
					}
				}
			if (config.SollenZiffernVorRechtswert)
				{
				// Runs even without KoordinatenTransformation. For example, "32" passes 32 ×
				// 1,000,000 = 32,000,000. Text that is not a number makes double.Parse throw.
				NortaZa.SchiebeAllePunkte(double.Parse(config.ZiffernVorRechtswert, CultureInfo.InvariantCulture) * 1000000.0);
				}
			}

		#region//## Besuchmuster ########################################
		/// <summary>
		/// Objects without geometry are not drawn.
		/// </summary>
		void IGeometryFeatureMemberVistorInterface.Visit(IAA_Objekt featureMember)
			{
			}

		void IGeometryFeatureMemberVistorInterface.Visit(IAX_FM_BasisGeometrieobjekt objekt)
			{
			IAP_GPO gpo = objekt as IAP_GPO;
			// Presentation objects go with the object they present; only positions in the drawing's system are drawn.
			if (objekt.Position == null || !Thema.IstAuszugeben(gpo != null && gpo.AA_O != null ? gpo.AA_O : objekt)
				|| (!string.IsNullOrEmpty(objekt.Position.crs) && objekt.Position.crs != Koordinatensystem)
				|| (Config.NurPunkteMitKartendarstellung && objekt is IAX_Punktort && !((IAX_Punktort)objekt).MitKartendarstellung))
				{
				return;
				}
			// XDATA is attached only when the option for the ALKIS id is set; otherwise the
			// elements carry null.
			XDataALKISid id = Config.Gruppe1_AttribALKISid ? new XDataALKISid(objekt.id, objekt.Objektart) : null;
			string layer = Config.VereinfachteLayerstruktur ? objekt.Basis_LayerRing : objekt.LayerRing;
			IAP_TPO tpo = objekt as IAP_TPO;
			// Non-presentation objects get priority 0.
			int priorität = gpo != null ? gpo.darstellungsprioritaet : 0;
			if (tpo != null)
				{
				// BeschriftungsText is worked out when KannBeschriften is read.
				string text = tpo.KannBeschriften ? tpo.BeschriftungsText : null;
				// A text is drawn only for a point position and a layer that could be set, at 2.0
				// × Maßstab height.
				if (!string.IsNullOrWhiteSpace(text) && objekt.Position.IsPoint && SetActiveLayer(layer))
					{
					Ifm_ac_Text t = SchreibeText(text, new fm_ac_Triple(objekt.Position.Point.Rechts, objekt.Position.Point.Hoch),
						2.0 * Maßstab, Grad(tpo.drehwinkel), Horizontal(tpo.horizontaleAusrichtung), Vertikal(tpo.vertikaleAusrichtung));
					t.Darstellungspriorität = priorität;
					t.XData = id;
					}
				// A text object never falls through to symbol or line output, even when it has no
				// text.
				return;
				}
			if (!SetActiveLayer(layer))
				{
				return;
				}
			if (objekt.Position.IsPoint)
				{
				// The signature comes from the presentation object, else from the object's own
				// point signature, and else the generic Punkt block is used.
				string signatur = gpo != null ? gpo.signaturnummer : objekt.IsPunktSignatur ? objekt.PunktSignatur : null;
				IAP_PPO ppo = objekt as IAP_PPO;
				SchreibePunktSignatur(id, string.IsNullOrEmpty(signatur) ? ALKIS_SignaturDefinitionen.Punkt : signatur,
					objekt.Position.Point, gpo != null ? gpo.drehwinkel : null, ppo != null ? ppo.skalierung : 1.0);
				// Relies on the insert just written being the last model-space element.
				Zeichnung.ModelSpace.Elemente[Zeichnung.ModelSpace.Elemente.Count - 1].Darstellungspriorität = priorität;
				return;
				}
			// Surfaces become closed polylines with holes; curves come through the same list type
			// and are written open, with only the exterior.
			bool fläche = objekt.Position.IsSurface || objekt.Position.IsMultiSurface;
			ISimpleSurfaceGeometries geometrien = fläche ? objekt.Position.GetSimpleSurfaceGeometries() : objekt.Position.GetSimpleCurveGeometries();
			for (int i = 0; i < geometrien.Count; i++)
				{
				SchreibeLinie(geometrien[i].Exterior, fläche, id, priorität);
				if (fläche)
					{
					foreach (SimpleGeometryList innen in geometrien[i].Interiors)
						{
						SchreibeLinie(innen, true, id, priorität);
						}
					}
				}
			}
		#endregion//## Besuchmuster ########################################

		#region//## Implementation ########################################
		/// <summary>
		/// Replaces any previous drawing, wires its events to the schreiber's receivers and resets
		/// the active layer to "0".
		/// </summary>
		private void NeueZeichnung()
			{
			fm_ac_Zeichnung zeichnung = new fm_ac_Zeichnung();
			zeichnung.RegistriereAppId(XDataAppName);
			zeichnung.BlockGeschrieben += Schreiber.DoEmpfangeBlöckeListe;
			zeichnung.LayerGeschrieben += Schreiber.DoEmpfangeLayerListe;
			zeichnung.Fehlermeldung += Schreiber.DoEmpfangeFehlermeldungen;
			zeichnung.DateiGeschrieben += Schreiber.DoEmpfangeDXFDateinamen;
			zeichnung.DateiGelöscht += Schreiber.DoLöscheDXFDateinamen;
			Zeichnung = zeichnung;
			_ActiveLayerName = "0";
			}

		private void SchreibeLinie(SimpleGeometryList geometrie, bool geschlossen, IXDATA id, int priorität)
			{
			fm_ac_LwPolyLine linie = new fm_ac_LwPolyLine();
			SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(linie);
			foreach (GeometryAbstract teil in geometrie)
				{
				foreach (ISimplePoint p in teil)
					{
					// Consecutive points with exactly equal coordinates are dropped, so the shared
					// point where two parts meet appears once.
					IFM_AC_Triple letzter = linie.Punkte.Count > 0 ? linie.Punkte[linie.Punkte.Count - 1] : null;
					if (letzter == null || letzter.X != p.Rechts || letzter.Y != p.Hoch)
						{
						linie.Punkte.Add(new fm_ac_Triple(p.Rechts, p.Hoch));
						}
					}
				}
			int n = linie.Punkte.Count;
			// A closed polyline does not repeat its first vertex.
			if (geschlossen && n > 2 && linie.Punkte[0].X == linie.Punkte[n - 1].X && linie.Punkte[0].Y == linie.Punkte[n - 1].Y)
				{
				// For example, a square read as five points ending at its start keeps four
				// vertices and is flagged closed.
				linie.Punkte.RemoveAt(n - 1);
				}
			linie.Geschlossen = geschlossen;
			linie.XData = id;
			linie.Darstellungspriorität = priorität;
			// A polyline with fewer than two vertices is not added to the drawing.
			if (linie.Punkte.Count > 1)
				{
				Zeichnung.ModelSpace.Add(linie);
				}
			}

		/// <summary>
		/// Returns the text so that callers can set priority and XDATA.
		/// </summary>
		private Ifm_ac_Text SchreibeText(string text, IFM_AC_Triple position, double höhe, double drehwinkel, int horizontal, int vertikal)
			{
			fm_ac_Text t = new fm_ac_Text();
			SetzeElementEigenschaftenAufAktuelleLayerEigenschaften(t);
			t.Text = text;
			t.Position = position;
			t.Höhe = höhe;
			t.Drehwinkel = drehwinkel;
			t.HorizontaleAusrichtung = horizontal;
			t.VertikaleAusrichtung = vertikal;
			Zeichnung.ModelSpace.Add(t);
			return t;
			}

		/// <summary>Point numbers of the survey points, on the layer "Punktnummern".</summary>
		private void SchreibePunktnummern(IAX_Bestandsdatenauszug bestand)
			{
			SetActiveLayer("Punktnummern");
			foreach (IAX_Punkte punkt in bestand.VermessungspunktePKN.Values)
				{
				// Points for which no Punktort can be set in the drawing's system get no number.
				if (!punkt.SetzeErstenPunktort(Koordinatensystem))
					{
					continue;
					}
				IAX_Punktort ort = punkt.AktuellerPunktort;
				if (Config.NurPunkteMitKartendarstellung && !ort.MitKartendarstellung)
					{
					continue;
					}
				// The number sits Maßstab units right of and above the point, 1.5 × Maßstab high;
				// at Maßstab 1, for example, it is one unit off.
				SchreibeText(punkt.PKN, new fm_ac_Triple(ort.Rechts + Maßstab, ort.Hoch + Maßstab), 1.5 * Maßstab, 0.0, 0, 0);
				}
			}

		/// <summary>ALKIS angles are counter-clockwise like DXF; "rad" is turned into degrees.</summary>
		private static double Grad(Iadv_drehwinkel drehwinkel)
			{
			if (drehwinkel == null)
				{
				return 0.0;
				}
			// For example, π/2 rad gives 90; values in any other unit are taken as they are.
			return drehwinkel.WinkelEinheit == WinkelEinheit.rad ? drehwinkel.Winkel * 180.0 / Math.PI : drehwinkel.Winkel;
			}

		private static int Horizontal(string ausrichtung)
			{
			// DXF horizontal alignment codes: 0 left (also for unknown text), 1 centre, 2 right.
			switch (ausrichtung)
				{
				case "zentrisch": return 1;
				case "rechtsbündig": return 2;
				default: return 0;
				}
			}

		private static int Vertikal(string ausrichtung)
			{
			// DXF vertical alignment codes: 0 baseline (also for unknown text), 2 middle, 3 top.
			switch (ausrichtung)
				{
				case "Mitte": return 2;
				case "oben": return 3;
				default: return 0;
				}
			}
		#endregion//## Implementation ########################################
		} //## eof class

	/// <summary>Collects the point signatures (AP_PPO and objects with a point signature) an inventory uses.</summary>
	internal sealed class SignaturSammler : IGeometryFeatureMemberVistorInterface
		{
		internal readonly SortedSet<string> Namen = new SortedSet<string>(StringComparer.Ordinal);

		public void Visit(IAA_Objekt featureMember)
			{
			}

		public void Visit(IAX_FM_BasisGeometrieobjekt objekt)
			{
			// Uses the same signature choice as the drawing pass, but without the theme filter and
			// without the Punkt fallback.
			if (objekt.Position == null || !objekt.Position.IsPoint || objekt is IAP_TPO)
				{
				return;
				}
			IAP_GPO gpo = objekt as IAP_GPO;
			string name = gpo != null ? gpo.signaturnummer : objekt.IsPunktSignatur ? objekt.PunktSignatur : null;
			if (!string.IsNullOrEmpty(name))
				{
				Namen.Add(name);
				}
			}
		}

	/// <summary>ALKIS id and object type of an element as XDATA of the application "ALKIS".</summary>
	public sealed class XDataALKISid : IXDataALKISid
		{
		public XDataALKISid(string id, string objektart)
			{
			this.id = id;
			Objektart = objektart;
			}
		public string id { get; set; }
		public string Objektart { get; set; }
		public string AppName { get { return DXF_Ausgabe.XDataAppName; } }
		/// <summary>
		/// A new array on each read, with the id first and the object type second.
		/// </summary>
		public IList<string> Werte { get { return new string[] { id, Objektart }; } }
		}
	} //## eof namespace
