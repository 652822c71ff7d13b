using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using GCRNASClassFactory;
using PelroTro.FenteNor;
using PelroTro.FenteNor.ViewModels;

namespace BasistoolHost
{
    /// <summary>
    /// The shell's part for the Basistool class factory, as a console program: it keeps the options and the
    /// inventory, answers the workers' callbacks on the console and runs each worker through the factory.
    /// </summary>
    public sealed class Host : IShellMediator
    {
        public readonly IGCRNAS_Basistool_ClassFactory Factory = new GCRNAS_Basistool_ClassFactory();
        public readonly IDXFAusgabeOptionen Config = new DXFAusgabeOptionen();
        public readonly List<string> Meldungen = new List<string>();
        /// <summary>The shell's file dialog answers: what a user would enter in the next open/save dialogs.</summary>
        public readonly DialogBediener Dialoge = new DialogBediener();
        public string Ausgabe;
        public string Passwort = "";
        public bool Transformieren;
        public PelroTro.ITransformationsparameter TPara;
        public bool Geschlossen;
        private ILogFile _LogFile;

        /// <summary>
        /// Starts as the shell does: the licence check of the about form runs first (without showing it); without a
        /// licence the library stays in demo mode.
        /// </summary>
        public Host()
        {
            AboutMelreRaViewModel lizenz = new AboutMelreRaViewModel();
            lizenz.DoOnLoadPreBinding();
            lizenz.DoOnLoadPostBinding();
            Config.Initialize();
            Config.VorgabeDateinamen = true;
            Config.AutomAppStart = false;
            Config.StarteAutoCAD = false;
            Bestand = new AX_Bestandsdatenauszug();
            _LogFile = Factory.MakeLogFile();
            GCRNASApplication = PelroTro.FenteNor.GCRNASApplication.getInstance();
        }

        #region IMediatorCallBacksToShell
        public string Ermittlepasswort(string filename) { return Passwort; }
        public void SchreibeStatusZeile1(string message) { Console.WriteLine(message); }
        public void SchreibeStatusZeile(string message) { Console.WriteLine(message); }
        public void SetUseWaitCursor(bool state) { }
        public void InitProgressBar(int startwert, int endwert, int schritt) { }
        public void ShowMessageBox(string titel, string meldung)
        {
            Meldungen.Add(titel + ": " + meldung);
            Console.WriteLine(titel + ": " + meldung);
        }
        public void ShowMessageBox(string titel, string meldung, int timeout) { ShowMessageBox(titel, meldung); }
        public ILogFile LogFile { get { return _LogFile; } }
        #endregion

        #region IShellMediator
        public string ProduktName { get { return PelroTro.FenteNor.GCRNASApplication.GCRNAS_AppName; } }
        public IGCRNASApplication GCRNASApplication { get; set; }
        public IAX_Bestandsdatenauszug Bestand { get; set; }
        public StringCollection MaßstabListe
        {
            get { StringCollection liste = new StringCollection(); liste.AddRange(new[] { "250", "500", "1000", "2000", "5000" }); return liste; }
        }
        public string NameDesErstenGechecktenKoordinatensystems
        {
            get { return Config.AufAnderesSystem ? Config.AnderesSystem : Bestand.StandardKoordinatenSystem; }
        }
        public void Close() { Geschlossen = true; }
        public void CloseShell() { Geschlossen = true; }

        public void DoAuswahlBestandsdatenGUI()
        {
            ILeseNAS lese = Factory.MakeLeseNAS(this, Config);
            if (lese.DoItGUI()) Übernimm(lese);
        }

        public void DoAuswahlBestandsdatenGUI(string[] fileNames)
        {
            ILeseNAS lese = Factory.MakeLeseNAS(this, Config);
            if (lese.DoItBatch(fileNames)) Übernimm(lese);
        }

        public void DoBatch() { DoSchreibeRaus(); }

        public void DoLeseDXF()
        {
            ILeseDXF lese = Factory.MakeLeseDXF(this, Config);
            lese.DoIt();
            if (lese.Polygons != null && lese.Polygons.Count > 0)
            {
                Config.Polygons = lese.Polygons;
                Config.MitEinlesefilter = true;
                Config.MitEinleseFilterPolygon = true;
            }
        }

        public void DoRechneTransformationsparameter()
        {
            ITransformationsparameterRechner rechner = Factory.MakeTransformationsparameterRechner(this, Config, Bestand);
            Transformieren = rechner.DoIt();
            TPara = rechner.TPara;
        }

        public void DoShowAboutGCRALKISBasisTool()
        {
            Factory.MakeAboutGCRALKISBasisToolShower(this, Config, Bestand).DoIt();
        }

        /// <summary>Fills the lists the workers read from the option switches, then runs the chosen outputs.</summary>
        public void DoSchreibeRaus()
        {
            Config.AutoCADVersionen.Clear();
            if (Config.ACADR12) Config.AutoCADVersionen.Add(12);
            if (Config.ACAD2000) Config.AutoCADVersionen.Add(2000);
            if (Config.ACAD2007) Config.AutoCADVersionen.Add(2007);
            if (Config.ACAD2010) Config.AutoCADVersionen.Add(2010);
            if (Ausgabe != null)
            {
                Config.DateiNameOhneEndung = Ausgabe;
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Ausgabe));
            }
            if (Config.DXFSchreiben) Factory.MakeGrundrissSchreiber(this, Config, Bestand).DoIt();
            if (Config.PunktDateitypen.Count > 0) Factory.MakePunktealsTextdateiSchreiber(this, Config, Bestand).DoIt();
            if (Config.EigentümerDateitypen.Count > 0) Factory.MakeEigentümerVerzeichnisSchreiber(this, Config, Bestand).DoIt();
            if (Config.Signaturen) Factory.MakeAlleSignaturenErzeuger(this, Config, Bestand).DoIt();
        }
        #endregion

        /// <summary>What the shell does after reading: the inventory and its systems and models go into the options.</summary>
        private void Übernimm(ILeseNAS lese)
        {
            Bestand = lese.Bestand;
            Config.StandardKoordinatenSystem = Bestand.StandardKoordinatenSystem;
            Config.Koordinatensysteme = new List<string>(Bestand.NamenDerKoordinatensysteme);
            Config.Modelle = new List<string>(Bestand.NamenDerModelle);
            Config.HatBestandsdaten = true;
            Config.Hinzu = false;
        }

        /// <summary>The log file the host keeps: the messages it showed go into it.</summary>
        public void SchreibeLog(string dateiName)
        {
            ILogFile log = Factory.MakeLogFile();
            log.DateiName = dateiName;
            log.Kopfmeldung = ProduktName + " " + PelroTro.FenteNor.GCRNASApplication.GCRNAS_Versionsnr;
            foreach (string meldung in Meldungen) log.SchreibeMeldung(meldung);
            log.SchließeLog();
        }

        public DialogResult ZeigeDXF_Ausgabe_Beendet()
        {
            return Factory.MakeDXF_Ausgabe_Beendet().ShowDialog();
        }
    }

    /// <summary>
    /// Plays the user at the modal dialogs while the workers run: an open or save dialog gets the next queued file
    /// name and is confirmed; any other dialog is closed with OK after Wartezeit milliseconds.
    /// </summary>
    public sealed class DialogBediener
    {
        public readonly Queue<string> Dateinamen = new Queue<string>();
        public int Wartezeit = 1500;
        /// <summary>How the other dialogs are closed.</summary>
        public DialogResult Antwort = DialogResult.OK;
        public readonly List<string> Gesehen = new List<string>();
        private readonly Timer Timer = new Timer();
        private readonly Dictionary<Form, DateTime> Offen = new Dictionary<Form, DateTime>();
        /// <summary>The file dialog last answered: its name is dequeued once it is gone.</summary>
        private Form Beantwortet;
        private bool Klickt;

        public DialogBediener()
        {
            Timer.Interval = 100;
            Timer.Tick += Tick;
            Timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            if (Beantwortet != null && !Beantwortet.Visible)
            {
                Dateinamen.Dequeue();
                Beantwortet = null;
            }
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (!Offen.ContainsKey(form))
                {
                    Offen[form] = DateTime.Now;
                    Gesehen.Add(form.Text);
                }
                List<Control> alle = Alle(form).ToList();
                ComboBox name = alle.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = alle.OfType<Button>().FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                if (name != null && ok != null && Dateinamen.Count > 0)
                {
                    // Answered until the dialog is gone; a message box it shows meanwhile is closed as any other dialog. An
                    // open dialog goes to the file's folder first: the folder it starts in may no longer exist.
                    if (!Klickt)
                    {
                        Klickt = true;
                        Beantwortet = form;
                        string datei = Dateinamen.Peek();
                        form.BeginInvoke((Action)(() =>
                        {
                            if (ok.Text == "Open")
                            {
                                name.Text = System.IO.Path.GetDirectoryName(datei);
                                ok.PerformClick();
                            }
                            name.Text = datei;
                            ok.PerformClick();
                            Klickt = false;
                        }));
                    }
                }
                else if ((DateTime.Now - Offen[form]).TotalMilliseconds >= Wartezeit)
                {
                    form.DialogResult = name != null ? DialogResult.Cancel : Antwort;
                }
            }
        }

        public void Stop()
        {
            Timer.Stop();
            Timer.Dispose();
        }

        private static IEnumerable<Control> Alle(Control control)
        {
            foreach (Control kind in control.Controls)
            {
                yield return kind;
                foreach (Control enkel in Alle(kind)) yield return enkel;
            }
        }
    }
}
