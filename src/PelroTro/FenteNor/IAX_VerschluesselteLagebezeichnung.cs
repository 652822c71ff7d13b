/*
 * An encoded location designation split into settable parts: land, regierungsbezirk, kreis,
 * gemeinde and lage. It also has a read-only Bezeichnung. AX_VerschluesselteLagebezeichnungen
 * keeps such entries sorted by string key, and each entry can append itself as XML to a shared
 * StringBuilder.
 */
using System;
using System.Text;


namespace PelroTro.FenteNor
{
    /// <summary>
    /// verschluesselte Lagebezeichnung
    /// </summary>
    public interface IAX_VerschluesselteLagebezeichnung
    {
        string land
        {
            get;
            set;
        }


        string regierungsbezirk
        {
            get;
            set;
        }


        string kreis
        {
            get;
            set;
        }


        string gemeinde
        {
            get;
            set;
        }


        string lage
        {
            get;
            set;
        }


        string Bezeichnung
        {
            get;
        }


        /// <summary>
        /// Schreibt die Eigenschaften als XML-String.
        /// </summary>
        /// <param name="xml_out"></param>
        /// <param name="tabs"></param>
        void Write_XML(StringBuilder xml_out, string tabs);
    }
}
