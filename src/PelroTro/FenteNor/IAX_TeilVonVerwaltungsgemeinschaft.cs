/*
 * A read-only view of one part of an administrative community. It gives the Land,
 * Regierungsbezirk, Kreis and Verwaltungsgemeinschaft parts, a combined key and a name. It can
 * also append itself as XML to a shared StringBuilder with a given indentation.
 */
using System;
using System.Text;

namespace PelroTro.FenteNor
{
    public interface IAX_TeilVonVerwaltungsgemeinschaft
    {
        string Land
        {
            get;
        }

        string Regierungsbezirk
        {
            get;
        }

        string Kreis
        {
            get;
        }

        string Verwaltungsgemeinschaft
        {
            get;
        }

        string GesamtSchlüssel
        {
            get;
        }

        string Name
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
