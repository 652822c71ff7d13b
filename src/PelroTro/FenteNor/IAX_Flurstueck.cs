/*
 * Extends the parcel core data with four relations and a booking-entry flag. All five members have
 * only getters.
 */
namespace PelroTro.FenteNor
{
    /// <summary>
    /// Flurstück mit seinen Relationen.
    /// </summary>
    public interface IAX_Flurstueck : IAX_Flurstueck_Kerndaten
    {
        IFM_NAS_Relation gehoertAnteiligZu
        {
            get;
        }


        IFM_NAS_Relation beziehtSichAufFlurstueck
        {
            get;
        }


        IFM_NAS_Relation weistAuf
        {
            get;
        }


        IFM_NAS_Relation zeigtAuf
        {
            get;
        }


        bool IsBuchungsStelle
        {
            get;
        }
    }
}
