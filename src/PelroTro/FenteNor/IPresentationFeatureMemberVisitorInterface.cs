/*
 * A visitor with one overload for IAP_PTO presentation objects and one for general IAA_Objekt
 * members.
 */
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public interface IPresentationFeatureMemberVisitorInterface
    {
        void Visit(IAP_PTO featureMember);
        void Visit(IAA_Objekt featureMember);
    }
}
