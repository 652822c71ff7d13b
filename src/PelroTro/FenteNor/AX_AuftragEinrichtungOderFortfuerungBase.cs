using System;
using System.Collections.Generic;
using System.Text;

namespace PelroTro.FenteNor
{
    /// <summary>
    /// Base of an order document (AX_Fortfuehrungsauftrag): holds the order head and writes its
    /// elements. The head (empfaenger, ausgabeform) comes first, then the coordinate reference
    /// systems, and after the changed objects the foot (profilkennung, antragsnummer); the
    /// derived class writes auftragsnummer and its processing flags itself.
    /// </summary>
    public abstract class AX_AuftragEinrichtungOderFortfuerungBase
    {
        public string ProgrammName;
        public string Lizenznehmer;
        /// <summary>
        /// Date and time of writing; set when the order is created.
        /// </summary>
        public string AusgabeTag;
        public string AusgabeUhrzeit;
        /// <summary>
        /// Below 7.0 the 6.0 namespaces and WFS 1.0.0 are written, from 7.0 on those of 7.1.
        /// </summary>
        public double GeoInfoDokVersion;
        public AA_Empfaenger empfaenger;
        public string ausgabeform;
        public string profilkennung;
        public string antragsnummer;
        public string auftragsnummer;
        /// <summary>
        /// Coordinate reference systems by name; a second Addcrs with the same name replaces the
        /// first.
        /// </summary>
        protected SortedList<string, AA_Koordinatenreferenzsystemangaben> koordinatenangaben;

        protected AX_AuftragEinrichtungOderFortfuerungBase()
        {
            DateTime jetzt = DateTime.Now;
            AusgabeTag = jetzt.ToString("dd.MM.yyyy");
            AusgabeUhrzeit = jetzt.ToString("HH:mm:ss");
            GeoInfoDokVersion = 6.0;
            empfaenger = new AA_Empfaenger();
            ausgabeform = "application/xml";
            koordinatenangaben = new SortedList<string, AA_Koordinatenreferenzsystemangaben>();
        }

        public void Addcrs(string crs, int nachkomma, bool standard)
        {
            koordinatenangaben[crs] = new AA_Koordinatenreferenzsystemangaben(crs, nachkomma, standard, "koordinatenangaben", "CRS");
        }

        public virtual void Write_XML_AX_AuftragKopf(StringBuilder xml_out)
        {
            empfaenger.Write_XML(xml_out, "\t");
            xml_out.AppendLine("\t<adv:ausgabeform>" + ausgabeform + "</adv:ausgabeform>");
        }

        public virtual void Write_XML_AX_AuftragEinrichtungOderFortfuerung(StringBuilder xml_out, string tabs)
        {
            foreach (AA_Koordinatenreferenzsystemangaben k in koordinatenangaben.Values)
            {
                k.Write_XML(xml_out, tabs);
            }
        }

        /// <summary>
        /// profilkennung is written only when it is set; antragsnummer always.
        /// </summary>
        public virtual void Write_XML_AX_AuftragFuss(StringBuilder xml_out)
        {
            if (!String.IsNullOrEmpty(profilkennung))
            {
                xml_out.AppendLine("\t<adv:profilkennung>" + profilkennung + "</adv:profilkennung>");
            }
            xml_out.AppendLine("\t<adv:antragsnummer>" + antragsnummer + "</adv:antragsnummer>");
        }
    }
}
