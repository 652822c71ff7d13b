/*
 * A smaller visitor with two overloads: geometry base objects and general IAA_Objekt members.
 */
using PelroTro.FenteNor;

namespace PelroTro.FenteNor
{
    public interface IGeometryFeatureMemberVistorInterface
    {
        void Visit(IAX_FM_BasisGeometrieobjekt featureMember);
        void Visit(IAA_Objekt featureMember);
    }
}
