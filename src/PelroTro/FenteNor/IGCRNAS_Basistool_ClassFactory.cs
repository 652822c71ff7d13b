/*
 * Builds every worker behind its interface. Most makers take the mediator, settings and data
 * together. The two readers, ILeseNAS and ILeseDXF, take only the mediator and settings, since
 * they yield data themselves: ILeseNAS exposes a Bestand and ILeseDXF exposes Polygons.
 * MakeLogFile and MakeDXF_Ausgabe_Beendet take no arguments.
 */
namespace PelroTro.FenteNor
{
    public interface IGCRNAS_Basistool_ClassFactory
    {
        IGrundrissSchreiber MakeGrundrissSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);

        IAlleSignaturenErzeuger MakeAlleSignaturenErzeuger(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);

        IPunktealsTextdateiSchreiber MakePunktealsTextdateiSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand);

        /// <summary>
        /// The returned object exposes its result through TPara after DoIt.
        /// </summary>
        ITransformationsparameterRechner MakeTransformationsparameterRechner(IShellMediator mediator, IDXFAusgabeOptionen config
                                                                                , IAX_Bestandsdatenauszug bestand);

        IAboutGCRALKISBasisToolShower MakeAboutGCRALKISBasisToolShower(IShellMediator mediator, IDXFAusgabeOptionen config
                                                                                , IAX_Bestandsdatenauszug bestand);

        IEigentümerVerzeichnisSchreiber MakeEigentümerVerzeichnisSchreiber(IShellMediator Meudiator, IDXFAusgabeOptionen config
                                                                                , IAX_Bestandsdatenauszug bestand);

        ILogFile MakeLogFile();
        /// <summary>
        /// The reader's Bestand is of the same type that the other makers accept.
        /// </summary>
        ILeseNAS MakeLeseNAS(IShellMediator mediator, IDXFAusgabeOptionen config);
        ILeseDXF MakeLeseDXF(IShellMediator mediator, IDXFAusgabeOptionen config);

        IDXF_Ausgabe_Beendet MakeDXF_Ausgabe_Beendet();
    }
}
