/*
 * Hands out the tool's worker objects, each behind its PelroTro.FenteNor interface, so that
 * callers depend only on the interfaces. The class has no fields, and every Make method builds a
 * new instance on each call. Five methods pass the shell mediator, the DXF output options and the
 * data extract straight to the constructor. The NAS reader takes its extract from the mediator
 * instead, and the other builders drop some or all of their arguments.
 */
using System.Windows.Forms;
using PelroTro.FenteNor;
using PelroTro.FenteNor.ViewModels;

namespace GCRNASClassFactory
{
    #region Class Factory Klasse.
    public sealed class GCRNAS_Basistool_ClassFactory : IGCRNAS_Basistool_ClassFactory
    {
        public GCRNAS_Basistool_ClassFactory()
        {
        }

        public PelroTro.FenteNor.IGrundrissSchreiber  MakeGrundrissSchreiber(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug bestand)
        {
            PelroTro.FenteNor.IGrundrissSchreiber ausgabeklasse = new GrundrissSchreiber(mediator, config, bestand);
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.IAlleSignaturenErzeuger  MakeAlleSignaturenErzeuger(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug bestand)
        {
            PelroTro.FenteNor.IAlleSignaturenErzeuger ausgabeklasse = new AlleSignaturenErzeuger(mediator, config, bestand);
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.IPunktealsTextdateiSchreiber  MakePunktealsTextdateiSchreiber(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug bestand)
        {
            PelroTro.FenteNor.IPunktealsTextdateiSchreiber ausgabeklasse = new PunktealsTextdateiSchreiber(mediator, config, bestand);
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.ITransformationsparameterRechner  MakeTransformationsparameterRechner(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug bestand)
        {
            // The mediator argument is not passed on, so the calculator gets only the options and
            // the extract.
            PelroTro.FenteNor.ITransformationsparameterRechner ausgabeklasse = new TransformationsparameterRechner(config, bestand);
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.IAboutGCRALKISBasisToolShower MakeAboutGCRALKISBasisToolShower(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug bestand)
        {
            PelroTro.FenteNor.IAboutGCRALKISBasisToolShower ausgabeklasse = new AboutGCRALKISBasisToolShower(mediator, config, bestand);
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.IEigentümerVerzeichnisSchreiber MakeEigentümerVerzeichnisSchreiber(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug bestand)
        {
            PelroTro.FenteNor.IEigentümerVerzeichnisSchreiber ausgabeklasse = new EigentümerVerzeichnisSchreiber(mediator, config, bestand);
            return ausgabeklasse;
        }
        /// <summary>
        /// LogFile is built without arguments, and each call yields a new LogFile object.
        /// </summary>
        public PelroTro.FenteNor.ILogFile MakeLogFile()
        {
            PelroTro.FenteNor.ILogFile ausgabeklasse = new LogFile();
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.ILeseNAS MakeLeseNAS(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config)
        {
            // The cast throws InvalidCastException when the mediator does not also implement
            // IMediatorCallBacksToShell. The extract is read from mediator.Bestand at this call,
            // so the reader gets whatever extract the mediator holds at that moment.
            PelroTro.FenteNor.ILeseNAS ausgabeklasse = new LeseNAS((PelroTro.FenteNor.IMediatorCallBacksToShell)mediator, config,mediator.Bestand);
            return ausgabeklasse;
        }
        public PelroTro.FenteNor.ILeseDXF MakeLeseDXF(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config)
        {
            PelroTro.FenteNor.ILeseDXF readDXF = null;
            // Both parameters are ignored, and the DXF reader is built without arguments.
            readDXF = new LeseDXF();
            return readDXF;
        }
        public PelroTro.FenteNor.IDXF_Ausgabe_Beendet MakeDXF_Ausgabe_Beendet()
        {
            // The dialog gets the fixed texts "DXF Ausgabe" and "Beendet" and the value 3000, so
            // nothing from the caller reaches it.
            PelroTro.FenteNor.IDXF_Ausgabe_Beendet doesIt = new DXF_Ausgabe_BeendetDialog("DXF Ausgabe", "Beendet",3000);
            return doesIt;
        }
    }
    #endregion
}
