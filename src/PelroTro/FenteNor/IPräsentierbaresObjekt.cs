/*
 * Objects that can carry presentation signatures of three kinds, each with an Is flag. The PTO and
 * PPO signatures and the LPO signature are fetched by a kind string, while the position signature
 * is a plain property.
 */
namespace PelroTro.FenteNor
{
    public interface IPräsentierbaresObjekt
    {
        LPO_Signatur GetLPOSignatur(string Art);
        bool IsPosSignatur { get; }
        FM_ALKIS_SignaturNummern PosSignatur { get; }

        bool IsPtoSignatur { get; }
        PTO_Signatur GetPtoSignatur(string Art);

        bool IsPpoSignatur { get; }
        PPO_Signatur GetPpoSignatur(string Art);
    }
}
