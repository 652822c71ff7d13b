/*
 * Text-valued NAS attribute, and the shared reader for the Boolean, date, real and key-list
 * attributes, which all reach the XmlReader path here. The reader is moved to the element and the
 * XML attributes go to the virtual ReadAttributes. The content is then classified by the first
 * node after the start tag. Subclasses therefore receive both their attributes and their text
 * through overridden members. ToString returns Beschreibung, which subclasses can redefine.
 */
using System;
using System.Xml;
using PelroTro.VelbeTra;

namespace PelroTro.VelbeTra
{
    public class FM_NAS_StringAttribut : FM_NAS_AttributBase , IFM_NAS_StringAttribut
    {
        #region ===================================== Initialisierung ===========================
        #region ------------------------------------- Konstruktoren -----------------------------
        /// <summary>
        /// Einfachster Konstruktor
        /// </summary>
        public FM_NAS_StringAttribut() : base()
        {
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_StringAttribut(string text,string xmlBezeichnung,string kurzbezeichnung) : base( text,  xmlBezeichnung,  kurzbezeichnung)
        {
            
        }

        // ----------------------------------------------------------------------------------------------------

        public FM_NAS_StringAttribut(XmlReader xmlR,string kurzbezeichnung)
        {
            // Calls this class's own _Constructor rather than FM_NAS_AttributBase's, so the
            // content handling below applies. The base parts were already set up by the
            // parameterless base constructor.
            _Constructor(xmlR,kurzbezeichnung);
        }

        internal void _Constructor(XmlReader xmlR, string kurzbezeichnung)
        {
            KurzBezeichnung = kurzbezeichnung;
            // Same positioning as FM_NAS_AttributBase._Constructor: attributes can only be read
            // once the reader is on an element node.
            while (xmlR.NodeType != XmlNodeType.Element)
                xmlR.Read();
            ReadAttributes(xmlR);  // Jetzt können wir die Attributwerte einlesen
            xmlBezeichnung = xmlR.LocalName;
            // Self-closing tag: the reader moves past it and Text stays null.
            if (xmlR.IsEmptyElement)
            {
                // <AP_PPO />  
                xmlR.Read();
                m_IsEmpty = true;
            }
            else
            {
                xmlR.Read(); // Ignorieren .break etct.
                switch (xmlR.NodeType)
                {
                    // Plain text content goes through the virtual Text setter. The base setter
                    // removes line breaks, and a subclass such as FM_NAS_BooleanAttribut updates
                    // its value at once.
                    case XmlNodeType.Text:
                        // 2012-04-25 Kommentare werden bei der Naskorrektur nicht gelesen , Daher _Readcontent away
                        try
                        {
                            Text = xmlR.ReadContentAsString();
                        }
                        catch (XmlException e)
                        {
                            // XML errors are passed on with this method's name added in front of
                            // the original message.
                            throw new XmlException("PELROTRO.VELBETRA.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR\r\n" + e.ToString());
                        }
                        catch (Exception e)
                        {
                            System.Console.WriteLine("2 " + e.ToString());
                            // Any other failure is printed, and the placeholder "???" is stored so
                            // reading can go on.
                            Text = "???";
                            xmlR.Read();
                        }
                        // Steps past the node after the text, then past one whitespace node if
                        // there is one.
                        xmlR.Read();
                        if (xmlR.NodeType == XmlNodeType.Whitespace)
                            xmlR.Read();
                        break;
                    // Start tag followed directly by its end tag: nothing is stored and the reader
                    // moves on.
                    case XmlNodeType.EndElement:
                        xmlR.Read();
                        break;
                    case XmlNodeType.Whitespace:
                        // Whitespace-only content is stored straight into _Text, bypassing the
                        // setter, so any line breaks in it are kept.
                        _Text = xmlR.ReadContentAsString();
                        xmlR.Read();
                        break;
                    // A child element comes first: nothing is read, and the reader is left on that
                    // child for the caller.
                    case XmlNodeType.Element:
                            break;
                    default:
                        System.Console.WriteLine("PELROTRO.VELBETRA.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR 4 " + xmlBezeichnung + " " + xmlR.LocalName + " " + xmlR.NodeType.ToString() + " " + xmlR.ReadState.ToString());
                        // Moves at most six nodes ahead looking for an element node, and returns
                        // if the end of the file is reached first.
                        int i = 0;
                        while (xmlR.NodeType != XmlNodeType.Element)
                        {
                            if (xmlR.ReadState == ReadState.EndOfFile)
                            {
                                return;
                            }
                            System.Console.WriteLine("PELROTRO.VELBETRA.FM_NAS_STRINGATTRIBUT._CONSTRUCTOR 4 " + xmlBezeichnung + " " + xmlR.LocalName + " " + xmlR.NodeType.ToString()  + " " + i.ToString() + " " + xmlR.ReadState.ToString());

                            xmlR.Read();
                            i++;
                            if (i > 5) break;
                        }
                        // Typische Situation: <BU:AX_FlurstueckVorgaenger
                        decorator = xmlBezeichnung;
                        // The outer tag becomes decorator and the inner element's name becomes
                        // xmlBezeichnung. With decorator set, FM_NAS_AttributBase.Write_XML writes
                        // the value nested inside the outer tag again.
                        xmlBezeichnung = xmlR.LocalName;
                        ReadAttributes(xmlR);
                        Text = xmlR.ReadContentAsString();

                        // Leaves the reader on the node that carries the outer tag's name.
                        while (xmlR.LocalName != decorator)
                            xmlR.Read();
                        break;
                }
                                        
                

            }
        }
        #endregion
        #endregion
        #region =================================== Allgemeine Methoden ==========================
        // 2011-07-31
        public override string ToString()
        {
            // For key-list attributes, Beschreibung is the looked-up description, so ToString
            // returns that text rather than the stored key.
            return this.Beschreibung;
        }
        #endregion
    }
}
