/*
 * Writes a DXF file of signatures from the held inventory data to a user-chosen path. It then
 * either opens the file or reports that it was written. DoIt does all of this; cancelling the save
 * dialog does nothing. The generator gets this object as its IDXFSchreiber receiver: block and
 * layer lists are ignored, and error texts and file names go to the console.
 */
using System;
using System.Windows.Forms;
using PelroTro;

namespace PelroTro.FenteNor
{
    public sealed class AlleSignaturenErzeuger : IAlleSignaturenErzeuger, IDXFSchreiber
    {
        private IDXFAusgabeOptionen Config;
        private IAX_Bestandsdatenauszug bestand;

        public IShellMediator Mediator { get; set; }

        public AlleSignaturenErzeuger(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
        {
            this.Mediator = mediator;
            this.Config = config;
            this.bestand = bestand;
        }

        public void DoIt()
        {
            // The dialog suggests a default name and offers only .dxf files; any result other than
            // OK ends the method without writing anything.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = "ALKIS_Signaturen";
            saveFileDialog.Filter = "AutoCAD-Daten (*.dxf)|*.dxf";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string DateiName = saveFileDialog.FileName;
                // The generator receives this instance, which implements the IDXFSchreiber
                // callbacks at the end of this class.
                DXF_Ausgabe dxf = new DXF_Ausgabe(this);
                dxf.DoErzeugeAlleSignaturenDXF(bestand, Config);
                // The whole drawing goes into a single file at the chosen path before any launch,
                // so the process started below opens a finished file.
                dxf.Zeichnung.Dxf2FileInEineDatei(DateiName);
                try
                {
                    // Either setting alone is enough to open the file. Otherwise only a
                    // confirmation message is shown.
                    if (Config.StarteAutoCAD || Config.AutomAppStart)
                    {
                        try
                        {
                            System.Diagnostics.Process dxfprocess = new System.Diagnostics.Process();
                            // The DXF path itself is the start target, so which program opens it
                            // depends on how the system handles that file type.
                            dxfprocess.StartInfo.FileName = DateiName;
                            dxfprocess.Start();
                        }
                        catch
                        {
                            Mediator.ShowMessageBox("Fehler beim Starten.", "Die Datei \r\n" + DateiName + "\r\n kann nicht angezeigt werden. Versuchen Sie es manuell.");
                        }
                    }
                    else
                    {
                        Mediator.ShowMessageBox("Erzeuge Signaturdatei", "Die Datei \r\n" + DateiName + "\r\n wurde ausgegeben.");
                    }
                }
                catch { }
            }
        }

        #region IDXFSchreiber-Member
        /// <summary>
        /// Block and layer lists from the generator are received but discarded.
        /// </summary>
        public void DoEmpfangeBlöckeListe(object sender, MessagesEventArgs e)
        {
            
        }
        public void DoEmpfangeLayerListe(object sender, MessagesEventArgs e)
        {
            
        }
        /// <summary>
        /// Each error text is followed by a blank line to keep messages apart on the console.
        /// </summary>
        public void DoEmpfangeFehlermeldungen(object sender, MessagesEventArgs e)
        {
            Console.WriteLine(e.Message + "\r\n\r\n");
        }
        public void DoEmpfangeDXFDateinamen(object sender, MessagesEventArgs e)
        {
            Console.WriteLine(e.Message);
        }
        public void DoLöscheDXFDateinamen(object sender, MessagesEventArgs e)
        {
            Console.WriteLine(e.Message);
        }
        #endregion
    }
}
