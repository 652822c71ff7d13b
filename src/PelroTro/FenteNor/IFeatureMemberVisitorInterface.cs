/*
 * Visitor contract for feature members, with one Visit overload per feature interface type so an
 * implementer can handle each kind separately. The overloads come in groups: land parcels and
 * buildings, land-use and structure objects, geometry base objects, and addresses with house
 * numbers. C# picks the overload at compile time from the argument's static type.
 */
namespace PelroTro.FenteNor
{
    public interface IFeatureMemberVisitorInterface
    {
            void Visit(IAX_Flurstueck featureMember);
            void Visit(IAX_Gebaeude featureMember);
            void Visit(IAX_GebaeudeBauwerk featureMember);
            void Visit(IAX_Bauteil featureMember);

            void Visit(IAX_BauRaumOderBodenordnungsrecht objekt);
            void Visit(IAX_TatsaechlicheNutzung objekt);
            void Visit(IAX_Weg objekt);
            void Visit(IAX_BauBlock objekt);
            void Visit(IAX_FelsenFelsblockFelsnadel objekt);
            void Visit(IAX_KleinraeumigerLandschaftsteil objekt);
            void Visit(IAX_Soll objekt);
            void Visit(IAX_BauwerkOderAnlageFuerSportFreizeitUndErholung objekt);
            void Visit(IAX_SonstigesBauwerkOderSonstigeEinrichtung objekt);
            void Visit(IAX_Strassenverkehrsanlage objekt);

            void Visit(IAX_FM_BasisGeometrieobjekt featureMember);

            void Visit(IAX_LagebezeichnungMitHausnummer featureMember);

            /// <summary>
            /// A caller whose argument is only typed as IAA_Objekt reaches this overload, even when
            /// the object's runtime type matches a more specific one.
            /// </summary>
            void Visit(IAA_Objekt featureMember);
    }
}
