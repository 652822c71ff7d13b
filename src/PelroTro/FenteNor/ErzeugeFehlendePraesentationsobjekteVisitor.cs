/*
 * Adds missing presentation objects (text labels of a given "art") to feature members while they
 * are visited. Each Visit overload picks the label kinds for its object type and calls ErzeugePto
 * or ErzeugePtoGedreht. These first ask MussPtoErzeugen whether a label of that kind already
 * exists, then derive an anchor point from the geometry, create an AP_PTOExtra, link it to the
 * object both ways and register it on the object. Parcels take their own path: a Flur label once
 * per key prefix, tracked in FlurListe across visits, then a Gemarkung label above it and a
 * ZAE_NEN label. Exceptions in these steps are caught and reported through
 * NAS_Utility.ReportErrorMessages with a code instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using PelroTro;


namespace PelroTro.FenteNor
{
    public sealed class ErzeugeFehlendePräsentationsobjekteVisitor : IFeatureMemberVisitorInterface
    {
        /// <summary>
        /// Holds the nine-character key prefixes of parcels that already received a Flur label; it
        /// lives as long as this visitor instance, so the once-per-prefix rule spans all parcels
        /// visited by the same instance.
        /// </summary>
        List<string> FlurListe;

        public ErzeugeFehlendePräsentationsobjekteVisitor()
        {
            FlurListe = new List<string>();
        }

        /// <summary>
        /// Basic geometry objects, generic objects and address labels get no presentation objects
        /// here.
        /// </summary>
        public void Visit(IAX_FM_BasisGeometrieobjekt featureMember)
        {
        }

        public void Visit(IAA_Objekt featureMember)
        {
        }

        public void Visit(IAX_LagebezeichnungMitHausnummer featureMember)
        {
        }

        /// <summary>
        /// The three steps run in order, each in its own try block, so a failure in the Flur step
        /// still lets the ZAE_NEN step run. The Gemarkung step depends on istFlurnummerGesetzt and
        /// so only runs for the parcel that just received a Flur label.
        /// </summary>
        public void Visit(IAX_Flurstueck flurstück)
        {
            IAP_PTO pto = null;

            bool istFlurnummerGesetzt = false;
            try
            {
                if (flurstück.flurstueckskennzeichen != null)
                {
                    // Only the first parcel placed per nine-character key prefix gets a "Flur"
                    // label; later parcels with the same prefix are skipped. A key shorter than
                    // nine characters throws here and is reported as EX1019a.
                    if (!FlurListe.Contains(flurstück.flurstueckskennzeichen.Text.Substring(0, 9)))
                    {
                        pto = new AP_PTOExtra();
                        pto.art = "Flur";
                        // The label text is "Flur " followed by characters at indexes 6 to 8 of
                        // the key (the last three of the nine-character prefix), passed through
                        // FMString.VM_NulEli and trimmed.
                        pto.schriftinhalt = "Flur " + FMString.VM_NulEli(flurstück.flurstueckskennzeichen.Text.Substring(6, 3)).Trim();
                        // SetPtoPosition returns null when the parcel has no Position, so the next
                        // line then throws, the catch reports EX1019a and the prefix is never
                        // added to FlurListe; a later parcel with the same prefix can still get
                        // the label.
                        ISimplePoint centroid = SetPtoPosition(flurstück, pto);
                        // Moves the label 5 units above the anchor that SetPtoPosition just set,
                        // e.g. an anchor Hoch of 100 gives 105.
                        pto.SetzeRechtsHoch(centroid.Rechts, centroid.Hoch + 5);
                        // The prefix is recorded only after positioning succeeded, so a failed
                        // parcel does not block its prefix.
                        FlurListe.Add(flurstück.flurstueckskennzeichen.Text.Substring(0, 9));
                        istFlurnummerGesetzt = true;
                    }
                }
            }
            catch (Exception e)
            {
                string flursnummerText = "";
                if (flurstück.flurnummer != null)
                    flursnummerText = flurstück.flurnummer.Text;
                string id = flurstück.id;
                NAS_Utility.ReportErrorMessages("EX1019a", e.ToString(), string.Format("{0} {1}", id, flursnummerText));
            }

            try
            {
                // The Gemarkung name is only placed alongside a freshly created Flur label, so it
                // also appears at most once per prefix.
                if (istFlurnummerGesetzt)
                {
                    string nen = " ";

                    nen = flurstück.GemarkungName;
                    // The name is skipped when it equals the literal text "Null"; a null name
                    // passes this check and becomes the label text.
                    if (nen != "Null")
                    {
                        pto = new AP_PTOExtra();
                        pto.art = "GEM";
                        pto.schriftinhalt = nen;
                        ISimplePoint centroid = SetPtoPosition(flurstück, pto);
                        // Placed 10 units above the anchor, so with an anchor Hoch of 100 the Flur
                        // label sits at 105 and the Gemarkung name at 110.
                        pto.SetzeRechtsHoch(centroid.Rechts, centroid.Hoch + 10);
                    }
                }
            }
            catch (Exception e)
            {
                string flursnummerText = "";
                if (flurstück.flurnummer != null)
                    flursnummerText = flurstück.flurnummer.Text;
                string id = flurstück.id;
                NAS_Utility.ReportErrorMessages("EX1019a", e.ToString(), string.Format("{0} {1}", id, flursnummerText));
            }

            try
            {
                // Runs for every parcel, independent of the Flur step, as long as the parcel has
                // no ZAE_NEN label yet.
                if (MussPtoErzeugen(flurstück, "ZAE_NEN"))
                {
                    pto = new AP_PTOExtra();
                    pto.art = "ZAE_NEN";
                    // The returned point is not used; without a Position the label is created but
                    // neither positioned nor registered on the parcel.
                    SetPtoPosition(flurstück, pto);
                    // The signature depends only on whether Nenner is null, empty or whitespace
                    // (4111) or carries text (4115).
                    if (string.IsNullOrWhiteSpace(flurstück.Nenner))
                        pto.signaturnummer = "4111";
                    else
                        pto.signaturnummer = "4115";
                }
            }
            catch (Exception e)
            {
                string flurstuecksnummernText = "";
                if (flurstück.FlurstuecksnummernText != null)
                    flurstuecksnummernText = flurstück.FlurstuecksnummernText;
                string id = flurstück.id;
                NAS_Utility.ReportErrorMessages("EX1019", e.ToString(), string.Format("{0} {1}", id, flurstuecksnummernText));
            }
        }

        /// <summary>
        /// Anchors the label at the point from GetPtoPositionInSurface and links label and parcel
        /// both ways: the parcel goes into dientZurDarstellungVon, becomes the owner of the label
        /// position, and the label is registered on the parcel. Returns null without touching the
        /// label when the parcel has no Position.
        /// </summary>
        ISimplePoint SetPtoPosition(IAX_Flurstueck flurstück, IAP_PTO pto)
        {
            ISimplePoint centroid = null;
            // Neue Besonderheit, es gibt Flurstücke ohne Position
            if (flurstück.Position != null)
            {
                centroid = GetPtoPositionInSurface(flurstück);
                // GetPtoPositionInSurface can return null for multi-surface, composite-curve,
                // curve or unknown geometry, so this line can throw, and the callers' catch blocks
                // report it.
                pto.SetzeRechtsHoch(centroid.Rechts, centroid.Hoch);
                pto.dientZurDarstellungVon.Add(flurstück.id, flurstück);
                pto.Position.Besitzer = flurstück;
                flurstück.RegisterAP_PTO(pto);
            }
            return centroid;
        }


        /// <summary>
        /// Picks an anchor by geometry type in this order: a point is used as is, a surface or
        /// multi-surface yields FindPunktInPolygon, a composite curve likewise, and a curve yields
        /// the start point of its first line. Every failure path reports an error code and returns
        /// null instead of throwing, except the surface branch, which is not wrapped.
        /// </summary>
        ISimplePoint GetPtoPositionInSurface(IAX_FM_BasisGeometrieobjekt geometrieobjekt)
        {
            ISimplePoint punkt = null;
            if (geometrieobjekt.Position != null)
            {
                if (geometrieobjekt.Position.IsPoint)
                    punkt = geometrieobjekt.Position.Point.SimplePoint;
                else if (geometrieobjekt.Position.IsSurface)
                    punkt = geometrieobjekt.Position.Surface.FindPunktInPolygon();
                else if (geometrieobjekt.Position.IsMultiSurface)
                {
                    try
                    {
                        punkt = geometrieobjekt.Position.MultiSurface.FindPunktInPolygon();
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }
                else if (geometrieobjekt.Position.IsCompositeCurve)
                {
                    try
                    {
                        punkt = geometrieobjekt.Position.CompositeCurve.FindPunktInPolygon();
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }
                else if (geometrieobjekt.Position.IsCurve)
                {
                    try
                    {
                        punkt = geometrieobjekt.Position.Curve.LineOne.StartPunkt.GetSimplePoint();
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }
                else
                    NAS_Utility.ReportErrorMessages("NE1004", "Kein Surface oder MultiSurface", geometrieobjekt.id + ", " + geometrieobjekt.Objektart);
            }
            else
            {
                NAS_Utility.ReportErrorMessages("NX1002", "Keine Position", geometrieobjekt.id);
            }
            return punkt;
        }

        /// <summary>
        /// Returns the longest segment of the exterior ring, used to orient rotated labels. Only a
        /// single surface or the first surface of a multi-surface is considered; other surfaces of
        /// a multi-surface are ignored, and other geometry types are reported as NE1004 and yield
        /// null.
        /// </summary>
        Simple2DVector GetLongestLineInSurface(IAX_FM_BasisGeometrieobjekt geometrieobjekt)
        {
            Simple2DVector longestLine = null;
            SimpleGeometryList exteriorRing = new SimpleGeometryList();
            if (geometrieobjekt.Position != null)
            {
                if (geometrieobjekt.Position.IsSurface)
                {
                    geometrieobjekt.Position.Surface.FillExterior(exteriorRing);
                    longestLine = exteriorRing.GetLongestLine();
                }
                else if (geometrieobjekt.Position.IsMultiSurface)
                {
                    try
                    {
                        ISimpleSurfaceGeometries surfaces = geometrieobjekt.Position.MultiSurface.GetSimpleSurfaceGeometries();
                        // An empty multi-surface leaves longestLine null, which the caller reports
                        // as NE1003.
                        if (surfaces.Count > 0)
                        {
                            ISimpleSurfaceGeometry surface = surfaces[0];
                            SimpleGeometryList geometry = surface.Exterior;
                            longestLine = geometry.GetLongestLine();
                        }
                    }
                    catch (Exception e)
                    {
                        NAS_Utility.ReportErrorMessages("EX9999", e.ToString(), geometrieobjekt.id);
                    }
                }
                else
                    NAS_Utility.ReportErrorMessages("NE1004", "Kein Surface oder MultiSurface", geometrieobjekt.id + ", " + geometrieobjekt.Objektart);
            }
            else
            {
                NAS_Utility.ReportErrorMessages("NX1002", "Keine Position", geometrieobjekt.id);
            }
            return longestLine;
        }


        /// <summary>
        /// Returns true when the object has no presentation objects at all or none whose art equals
        /// the given art; it returns false as soon as any existing one matches, so repeated visits
        /// do not create duplicates of the same kind.
        /// </summary>
        bool MussPtoErzeugen(IAA_Objekt objekt, string art)
        {
            bool ptoVorhanden;
            if (!objekt.Hat_AP_PTO)
                ptoVorhanden = true;
            else
            {
                ptoVorhanden = true;
                foreach (IAP_PTO pto in objekt.AP_PTOs.Values)
                {
                    if (pto.art == art)
                        ptoVorhanden = false;
                }
            }
            return ptoVorhanden;
        }

        public void Visit(IAX_Gebaeude objekt)
        {
            ErzeugePto(objekt, "GFK_SCHL");
        }

        public void Visit(IAX_GebaeudeBauwerk objekt)
        {
            // The house-number label is rotated along the longest outline edge; the name label, if
            // any, is placed unrotated 1 unit above the interior point.
            ErzeugePtoGedreht(objekt, "HSNR");
            if (objekt.Name != null)
                ErzeugePto(objekt, "NAM", 1);
        }

        public void Visit(IAX_Bauteil objekt)
        {
            ErzeugePto(objekt, "BAT_SCHL");
        }

        public void Visit(IAX_BauRaumOderBodenordnungsrecht objekt)
        {
            ErzeugePto(objekt, "ADF");
        }

        public void Visit(IAX_TatsaechlicheNutzung objekt)
        {
            // ErzeugePto returns null when a NUTZA label already exists or no position was found,
            // so text and signature are set only on a newly created label.
            IAP_PTO pto = ErzeugePto(objekt, "NUTZA");
            if (pto != null)
            {
                pto.schriftinhalt = "NUTZA";
                pto.signaturnummer = "4071";
            }
        }

        public void Visit(IAX_Weg objekt)
        {
            if (objekt.funktion.Valid)
            {
                ErzeugePto(objekt, "FKT");
            }
            // A path also gets the NUTZA label of the general actual-use handling in addition to
            // its FKT label.
            Visit((IAX_TatsaechlicheNutzung)objekt);
        }

        public void Visit(IAX_BauBlock objekt)
        {
            if (objekt.baublockbezeichnung != null)
            {
                IAP_PTO pto = ErzeugePto(objekt, "BBZ");
                if (pto != null)
                {
                    pto.schriftinhalt = objekt.baublockbezeichnung.Text;
                    pto.signaturnummer = "4070";
                }
            }
        }

        public void Visit(IAX_FelsenFelsblockFelsnadel objekt)
        {
            if (objekt.name != null)
            {
                IAP_PTO pto = ErzeugePto(objekt, "NAM");
                if (pto != null)
                {
                    pto.schriftinhalt = "Felsen";
                    pto.signaturnummer = "4070";
                }
            }
        }


        public void Visit(IAX_KleinraeumigerLandschaftsteil objekt)
        {
            ErzeugePto(objekt, "LTP");
        }

        public void Visit(IAX_Soll objekt)
        {
            ErzeugePto(objekt, "NAM");
        }

        public void Visit(AX_BauwerkeEinrichtungenUndSonstigeAngaben objekt)
        {
            ErzeugePto(objekt, "BWF_SCHL");
        }

        public void Visit(IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung objekt)
        {
            // The BWF label is created only for the listed function keys; BWF_SCHL is requested
            // for every object, whatever the function.
            if (objekt.bauwerksfunktion.Valid)
            {
                switch (objekt.bauwerksfunktion.Schlüssel)
                {
                    case "1430":
                    case "1431":
                    case "1432":
                    case "1450":
                    case "1460":
                    case "1470":
                    case "1480":
                    case "1490":
                    case "1510": { ErzeugePto(objekt, "BWF"); break; }
                }
            }
            ErzeugePto(objekt, "BWF_SCHL");
        }

        public void Visit(IAX_SonstigesBauwerkOderSonstigeEinrichtung objekt)
        {
            // Here the listed keys are the exclusions: any other key, including one on an object
            // whose function is not marked valid, gets a BWF label.
            if (objekt.bauwerksfunktion != null)
            {
                switch (objekt.bauwerksfunktion.Schlüssel)
                {
                    case "1610":
                    case "1611":
                    case "1700":
                    case "1701":
                    case "1702":
                    case "1703":
                    case "1720":
                    case "1721":
                    case "1722":
                    case "1723":
                    case "1740":
                    case "1791": { break; }
                    default: { ErzeugePto(objekt, "BWF"); break; }
                }
            }
            if (objekt.name != null)
                ErzeugePto(objekt, "NAM");

            ErzeugePto(objekt, "BWF_SCHL");
        }

        public void Visit(IAX_Strassenverkehrsanlage objekt)
        {
            if (objekt.art.Valid)
            {
                string schlüssel = objekt.art.Schlüssel;
                // An ART label is created only for the keys 2000 and 9999; BEZ_TEXT depends solely
                // on a designation being present.
                if (schlüssel == "2000" || schlüssel == "9999")
                {
                    ErzeugePto(objekt, "ART");
                }
            }
            if (objekt.bezeichnung != null)
            {
                ErzeugePto(objekt, "BEZ_TEXT");
            }
        }

        /// <summary>
        /// Unrotated placement with no vertical offset.
        /// </summary>
        IAP_PTO ErzeugePto(IAX_FM_BasisGeometrieobjekt objekt, string art)
        {
            return ErzeugePto(objekt, art, 0);
        }

        /// <summary>
        /// Returns the new label, or null when one of this art already exists, no anchor point was
        /// found (NE1003), the object has no Position (NX1002) or an exception occurred (NX1000).
        /// The offset is added to Hoch, so an anchor at Hoch 100 with offset 1 gives 101.
        /// </summary>
        IAP_PTO ErzeugePto(IAX_FM_BasisGeometrieobjekt objekt, string art, double offset)
        {
            IAP_PTO pto = null;
            try
            {
                if (MussPtoErzeugen(objekt, art))
                {
                    ISimplePoint punkt = null;
                    if (objekt.Position != null)
                    {
                        punkt = GetPtoPositionInSurface(objekt);
                        if (punkt != null)
                        {
                            pto = new AP_PTOExtra();
                            pto.art = art;
                            pto.SetzeRechtsHoch(punkt.Rechts, punkt.Hoch + offset);
                            pto.dientZurDarstellungVon.Add(objekt.id, objekt);
                            pto.Position.Besitzer = objekt;
                            objekt.RegisterAP_PTO(pto);
                        }
                        else
                            NAS_Utility.ReportErrorMessages("NE1003", "Keine Position für Präsentation gefunden.", objekt.id);

                    }
                    else
                        NAS_Utility.ReportErrorMessages("NX1002", "Keine Position", objekt.id);
                }
            }
            catch (Exception e)
            {
                NAS_Utility.ReportErrorMessages("NX1000", e.ToString(), objekt.id);
            }
            return pto;
        }

        /// <summary>
        /// Like ErzeugePto but anchored on the longest exterior edge and rotated to that edge's
        /// direction, so the label follows the outline. Returns null in the same cases, with NE1003
        /// also covering geometry that is neither a surface nor a multi-surface.
        /// </summary>
        IAP_PTO ErzeugePtoGedreht(IAX_FM_BasisGeometrieobjekt objekt, string art)
        {
            IAP_PTO pto = null;
            try
            {
                if (MussPtoErzeugen(objekt, art))
                {
                    Simple2DVector longestLine = null;
                    if (objekt.Position != null)
                    {
                        longestLine = GetLongestLineInSurface(objekt);
                        if (longestLine != null)
                        {
                            // The anchor is the point GetOffsetPointInTheMiddle computes for the
                            // longest edge with an argument of -1.
                            ISimplePoint punkt = longestLine.GetOffsetPointInTheMiddle(-1);
                            pto = new AP_PTOExtra();
                            pto.art = art;
                            pto.SetzeRechtsHoch(punkt.Rechts, punkt.Hoch);
                            pto.dientZurDarstellungVon.Add(objekt.id, objekt);

                            // The angle is taken in radians from the edge direction, and the unit
                            // is set to match on the next lines.
                            pto.drehwinkel.Winkel = longestLine.DirectionRad;
                            Console.WriteLine("ErzeugeGedreht " + longestLine.DirectionRad.ToString());
                            pto.drehwinkel.WinkelEinheit = WinkelEinheit.rad;

                            pto.Position.Besitzer = objekt;
                            objekt.RegisterAP_PTO(pto);

                        }
                        else
                            NAS_Utility.ReportErrorMessages("NE1003", "Keine Position für Präsentation gefunden.", objekt.id);

                    }
                    else
                        NAS_Utility.ReportErrorMessages("NX1002", "Keine Position", objekt.id);
                }
            }
            catch (Exception e)
            {
                NAS_Utility.ReportErrorMessages("NX1000", e.ToString(), objekt.id);
            }

            return pto;
        }
    }
}
