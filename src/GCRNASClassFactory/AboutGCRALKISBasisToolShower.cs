/*
 * Shows the application's about dialog modally and, when the user cancels it, asks the shell
 * mediator to close the shell. The constructor only stores the objects it is given, and DoIt does
 * all the work each time it is called.
 */
using System.Windows.Forms;
using PelroTro.FenteNor;
using PelroTro.FenteNor.ViewModels;

namespace GCRNASClassFactory
{
    public sealed class AboutGCRALKISBasisToolShower : IAboutGCRALKISBasisToolShower
    {
        #region Fields
        private IDXFAusgabeOptionen Config;
        private IShellMediator Mediator;
        private IAX_Bestandsdatenauszug oBestand;
        #endregion

        public AboutGCRALKISBasisToolShower(PelroTro.FenteNor.IShellMediator mediator, PelroTro.FenteNor.IDXFAusgabeOptionen config, PelroTro.FenteNor.IAX_Bestandsdatenauszug obestand)
        {
            Mediator = mediator;
            Config = config;
            this.oBestand = obestand;
        }

        public void DoIt()
        {
            var aboutViewModel = new AboutMelreRaViewModel();
            PelroTro.FenteNor.AboutGCRALKISBasistool doesIt = new PelroTro.FenteNor.AboutGCRALKISBasistool(aboutViewModel);
            doesIt.Text = "Über " + GCRNASApplication.GCRNAS_AppName;
            // ShowDialog blocks until the dialog closes. Only a Cancel result closes the shell,
            // and any other result leaves it open.
            if (doesIt.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                Mediator.CloseShell();
            }
        }

    }
}
