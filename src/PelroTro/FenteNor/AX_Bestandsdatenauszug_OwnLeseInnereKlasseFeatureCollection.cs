/*
 * Reads one FeatureCollection element for AX_Bestandsdatenauszug from the shared XmlReader. Lese
 * loops over the collection's children until its end tag: boundedBy can set the data stock's
 * bounding box and default crs and is checked against the read filter's area, and each
 * featureMember or member goes to LeseALKISObjekte. LeseALKISObjekte passes every contained object
 * through the owner's jump table and ReadFeature, and reads nested collections recursively with
 * new instances on the same reader. As a nested class it updates the owner's private counters and
 * flags directly. A false result from Lese means the filter rejected the collection, and the owner
 * stops reading.
 */
using System;
using PelroTro;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Datenbestand für eine Portion gemäß Modellart 6.1
    /// 2014-10-03 OwnLeseInnereKlasse
    /// </summary>
    public sealed partial class AX_Bestandsdatenauszug : gml_Auszug, IAX_Bestandsdatenauszug, Igml_Auszug
    {
        /// <summary>
        /// Created per collection; apart from the reader position it keeps only the collection's
        /// boundedBy and what is needed for error messages.
        /// </summary>
        private sealed class FeatureCollection
        {
            #region privMembers
            AX_Bestandsdatenauszug Bestand;
            XmlReader XmlR;
            gml_boundedBy boundedBy;
            /// <summary>
            /// Name of the last element read through the jump table, starting as Start; reported
            /// when an unexpected child of the collection appears.
            /// </summary>
            string PreviousNodename = "Start";
            IAA_Objekt LastAddedObject;
            #endregion

            #region Konstruktor
            public FeatureCollection(AX_Bestandsdatenauszug bestand, XmlReader xmlR)
            {
                this.Bestand = bestand;
                this.XmlR = xmlR;
            }
            #endregion

            #region Methoden
            /// <summary>
            /// liest die FeatureCollection bis zu ihrem Ende
            /// </summary>
            /// <returns>noch persistent</returns>
            public bool Lese()
            {
                int iFeatures = 0;
                bool retVal = true;
                // Progress threshold. The shared counter sends an update and enables one status
                // message whenever it exceeds 500, that is on every 502nd member when it starts
                // from 0, using the member count of this collection as the current value.
                int i500 = 500;
                while (!XmlR.EOF)
                {
                    XmlR.Read();
                    if (XmlR.LocalName == "FeatureCollection" && XmlR.NodeType == XmlNodeType.EndElement)
                        break;
                    if (XmlR.NodeType == XmlNodeType.Element)
                    {
                        string localname = XmlR.LocalName;
                        switch (localname)
                        {
                            case "boundedBy":
                                {
                                    boundedBy = new gml_boundedBy(XmlR);
                                    // Only the first valid bounding box is adopted by the owner;
                                    // its crs becomes the standard and the static default only
                                    // when no standard crs exists yet.
                                    if (!Bestand.BoundedBy.IsValid)
                                    {
                                        Bestand.BoundedBy = boundedBy;
                                        if (Bestand.StandardKoordinatenSystem == null)
                                        {
                                            Bestand.StandardKoordinatenSystem = Bestand.BoundedBy.crs;
                                            PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem = Bestand.BoundedBy.crs;
                                            NAS_Utility.ReportMessages("LeseBestand FeatureCollection", LogEventType.Meldung, "Vorgabecrs: " + PelroTro.VelbeTra.gml_.VorgabeKoordinatenSystem);
                                        }
                                    }
                                    try
                                    {
                                        // If the filter is active and this collection's box lies
                                        // outside its area, the result becomes false and the loop
                                        // ends after this element, leaving the reader inside the
                                        // collection. An exception during the check is only
                                        // printed.
                                        if (Bestand.EinleseFilter.IsActive && boundedBy.IsValid && !Bestand.EinleseFilter.Overlaps(boundedBy.GetBoundingBox()))
                                            retVal = false;
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine(ex.ToString());
                                    }
                                    break;
                                }
                            case "featureMember":
                            case "member": //bei einzeldownloads
                                if (Bestand.NumberOfNodes > i500)
                                {
                                    Bestand.ShouldNotifyNodeName = true;
                                    try
                                    {
                                        Bestand.LöseLeseXmlUpdateProgressBarEventAus(iFeatures);
                                    }
                                    catch
                                    {
                                    }

                                    Bestand.NumberOfNodes = 0;
                                }
                                Bestand.NumberOfNodes++;
                                iFeatures++;
                                LeseFeatureMember(XmlR);
                                break;
                            default:
                                NAS_Utility.ReportMessages("BT1024b", LogEventType.Error, "FeatureCollection:Lese() unbehandelter Nodename: " + localname + ", zuletztgelesen: " + PreviousNodename);
                                break;
                        }
                        if (!retVal)
                            break;
                    }
                }
                return retVal;
            }
            /// <summary>
            /// es werden alle Unterknoten gelesen
            /// </summary>
            /// <param name="xmlR"></param>
            private void LeseFeatureMember(XmlReader xmlR)
            {
                switch (xmlR.LocalName)
                {

                    case "featureMember":
                    case "member": //bei einzeldownloads
                        {
                            string href = xmlR.GetAttribute("xlink:href");
                            // A member with xlink:href refers to an object instead of containing
                            // one, so nothing is read; the loop continues with the following
                            // nodes.
                            if (href == null)
                            {
                                AA_Objekt._FortführungsArt = Fortführungsart.Ur_Anlage;
                                LeseALKISObjekte(xmlR);
                                return;
                            }
                            break;
                        }


                    default:
                        throw new PelroTro.VelbeTra.FenteNorException(LogEventType.Error, xmlR.LocalName + " ist der falsche Nodename. gml:featureMembern erwartet");
                }
            }

            #region Leseroutinen
            /// <summary>
            /// liest die Objekte unterhalb des aktuellen Knotens
            /// </summary>
            /// <param name="xmlR"></param>
            private void LeseALKISObjekte(XmlReader xmlR)
            {
                string nodeName = null;
                xmlR.Read();

                #region Metadaten überlesen
                while (!xmlR.EOF)
                {
                    if (xmlR.NodeType == XmlNodeType.Element)
                        break;
                    xmlR.Read();
                }
                #endregion

                while (!xmlR.EOF)
                {
                    try
                    {
                        if (xmlR.NodeType == XmlNodeType.EndElement)
                            break;
                        if (xmlR.NodeType == XmlNodeType.Element)
                        {
                            nodeName = xmlR.LocalName;
                            #region gefiltert

                            #region gefilterteNodes_ausführlich
                            // Filtering applies to every element except nested collections;
                            // filtered objects are consumed with ReadOuterXml, which already moves
                            // the reader on.
                            if (nodeName != "FeatureCollection")
                                if (Bestand.EinleseFilter.IsActive)
                                {
                                    if (!Bestand.EinleseFilter.IsObjektArtInList(nodeName))
                                    {
                                        xmlR.ReadOuterXml();
                                        Bestand.Readed++;
                                        if (Bestand.ShouldNotifyNodeName)
                                        {
                                            Bestand.OnStatusmeldend(nodeName + " xmlR ignoriert. Gelesen: " + Bestand.Readed + ". Gespeichert: " + Bestand.featureMember.Count);
                                            Bestand.ShouldNotifyNodeName = false;
                                        }
                                        continue;
                                    }
                                }
                            #endregion
                            #endregion

                            if (nodeName == "FeatureCollection")
                            {
                                FeatureCollection fc = new FeatureCollection(Bestand, xmlR);
                                fc.Lese();
                            }
                            else
                                if (nodeName == "member") //bei einzeldownloads
                                {
                                    xmlR.Read();
                                }

                            else

                            if (Bestand.JumpTableReader.ContainsKey(nodeName))
                            {
                                // The object added last is kept for error messages; Skip then
                                // moves past whatever the constructor left of the element.
                                IAA_Objekt aLastAdded = Bestand.ReadFeature(nodeName, xmlR);
                                LastAddedObject = aLastAdded;
                                xmlR.Skip();
                                PreviousNodename = nodeName;
                            }
                            else
                                Bestand.Lese_UnbehandeltesObjektReader(xmlR);
                        }
                        else
                            xmlR.Read();
                    }
                    catch (Exception ex)
                    {
                        // Logs the failing element with the id of the last added object, or says
                        // there is none, and abandons the rest of this member; Lese continues from
                        // wherever the reader stopped.
                        if (LastAddedObject != null)
                        {
                            NAS_Utility.ReportMessages("BT1024a", LogEventType.Error, "Fehler beim Lesen von Nodename: " + nodeName + " LastAdded " + LastAddedObject.id + "\r\n" + ex.ToString() + "\r\n" + ex.InnerException?.ToString());
                        }
                        else
                        {
                            NAS_Utility.ReportMessages("BT1024a", LogEventType.Error, "Fehler beim Lesen von Nodename: " + nodeName + " LastAdded nicht vorhanden\r\n" + ex.ToString() + "\r\n" + ex.InnerException?.ToString());

                        }
                        return;
                    }
                }
            }
            #endregion

            #endregion
        }
    }
}
