/*
 * Supplies the fixed key-to-label list for road-law designation types. The static constructor
 * fills one list, once per type, that all instances share, and each instance points its
 * InterneListe at that list under element name artDerFestlegung and short name ADF.
 */
using System;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
    public sealed class AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht : FM_NAS_SchlüsselWerte
    {
        private static IFM_NAS_SchlüsselWerte_WerteListe Liste = CreateIFM_NAS_SchlüsselWerte_WerteListe();

        static AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht()
        {
            Liste.Add("1210", "Bundesfernstraßengesetz");
            Liste.Add("1220", "Anbauverbot");
            Liste.Add("1230", "Anbauverbot nach Bundesfernstraßengesetz");
            Liste.Add("1231", "Anbauverbot (40m)");
            Liste.Add("1232", "Anbauverbot (20m)");
            Liste.Add("1240", "Anbaubeschränkung");
            Liste.Add("1241", "Anbaubeschränkung (100m)");
            Liste.Add("1242", "Anbaubeschränkung (40m)");
            Liste.Add("1250", "Veränderungssperre nach Bundesfernstraßengesetz");
            Liste.Add("1260", "Landesstraßengesetz");
            Liste.Add("1270", "Anbauverbot nach Landesstraßengesetz");
            Liste.Add("1280", "Veränderungssperre");
        }

        /// <summary>
        /// New instances start with a four-space key, which is not one of the listed keys, until a
        /// real key is assigned through Schlüssel.
        /// </summary>
        public AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht() : this("    ")
        {
        }

        private AX_ArtDerFestlegung_AndereFestlegungNachStrassenrecht(String schlüssel) : base(schlüssel, "artDerFestlegung","ADF")
        {
            InterneListe = Liste;
        }
    }
} 
