/*
 * Key list for the status of a point position's coordinates, shared by all instances through
 * InterneListe; two entries carry an extra text as a third argument.
 */
using PelroTro.FenteNor;
using PelroTro.VelbeTra;
using System;


namespace PelroTro.FenteNor
{
    public sealed class AX_Koordinatenstatus_Punktort : FM_NAS_SchlüsselWerte
    {
        static IFM_NAS_SchlüsselWerte_WerteListe Liste;

        static AX_Koordinatenstatus_Punktort()
        {
            Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();
            Liste.Add("1000", "Amtliche Koordinaten bzw. amtliche Höhe", "Gültiger Wert in einem amtlichen Bezugssystem");
            Liste.Add("2000", "Weitere gültige Koordinaten bzw. weitere gültige Höhe", "Nicht in einem amtlichen Bezugssystem");
            Liste.Add("3000", "Vorläufige Koordinaten bzw. vorläufige Höhe");
            Liste.Add("5000", "Historische (nicht mehr gültige) Koordinaten bzw. Höhe\t");
        }

        /// <summary>
        /// Starts with a four-space key under element name koordinatenstatus and short code KST;
        /// AX_Punktort.Write_XML2 writes it only when IsSchlüssel is true.
        /// </summary>
        public AX_Koordinatenstatus_Punktort() : this("    ") { }
        private AX_Koordinatenstatus_Punktort(String schlüssel) : base(schlüssel, "koordinatenstatus", "KST")
        {
            InterneListe = Liste;
        }



    }
}
