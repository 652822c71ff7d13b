/*
 * Hosts a WPF start window and turns string messages from the UI into actions on a shared model:
 * picking the input file, reading existing data, starting output, swapping the displayed panel,
 * switching label language and showing a message box. The constructor registers for messages, but
 * Start builds the window, view models and label data, and it fetches the model when a service is
 * present. Most handlers use these fields, so Start has to run before any message arrives. Closing
 * shuts the model first and then the window.
 */
using System;
using System.Windows;
using Microsoft.Win32;
using PelroTro.ViewModelSupport;
using Controllers;
using GCR_CSVNAS;

public static partial class Functions { }

namespace PelroTro.CsvNachNasErh
{
    public sealed class CsvNachNasErhController : BaseController
    {
        /// <summary>
        /// Keeps callers from creating the controller without a service that supplies the model.
        /// </summary>
        private CsvNachNasErhController() { }
        private Service.IMainMindowService MainMindowService { get; set; }
        public CsvNachNasErhController(Service.IMainMindowService mainMindowService)
        {
            MainMindowService = mainMindowService; RegisterMethods();
        }

        //Registrieren der Methoden, welche auf die ausgelösten Messages reagieren !!
        private void RegisterMethods()
        {
            Messenger.Register<string>(this, ButtonS);
        }
        /// <summary>
        /// Compares each incoming string with the known message constants in turn. Any other string
        /// is only written to the console.
        /// </summary>
        private void ButtonS(string msg)
        {
            if (msg == GCR_CsvNachNasErhMessages.AuswahlCsvDatei)
                AuswahlCsvDatei();
            else if (msg == GCR_CsvNachNasErhMessages.LeseBestandsdaten)
                LeseBestandsdaten();
            else if (msg == GCR_CsvNachNasErhMessages.NASAusgabeStarten)
                NASAusgabeStarten();
            else if (msg == GCR_CsvNachNasErhMessages.AusgabeAbbrechen)
                CloseMainWindow();
            else if (msg == GCR_CsvNachNasErhMessages.InfoButton)
                InfoButton();
            else if (msg == GCR_CsvNachNasErhMessages.ZurückButton)
                ZurückButton();
            else if (msg == GCR_CsvNachNasErhMessages.TranslateToGerman)
                TranslateToGerman();
            else if (msg == GCR_CsvNachNasErhMessages.TranslateToEnglish)
                TranslateToEnglish();
            else if (msg == GCR_CsvNachNasErhMessages.ShowMessageBox)
                ShowMessageBox();

            else Console.WriteLine("PELROTRO.CSVNACHNASERH.CSVNACHNASERHCONTROLLER.BUTTONS ! " + msg);
        }

        public void Start()
        {
            ShowViewMain();
        }

        private ViewModels.Ausgabe_ViewModel        Ausgabe_ViewModel { get; set; }
        private CsvNachNasErh_ViewLabelData         Ausgabe_ViewLabelData { get; set; }

        private CSVNAS_Model Model { get; set; }

        /// <summary>
        /// Needs the service to supply a model, because Model.Config is read right after and handed
        /// to the view model as its view data. The label data object is given to the view model, so
        /// the handlers below that change labels work on the same object the views were built from.
        /// </summary>
        private object GetMainWindowView()
        {
            if (MainMindowService != null) Model = MainMindowService.GetModel();

            Ausgabe_ViewLabelData = new CsvNachNasErh_ViewLabelData();
            Ausgabe_ViewModel = new ViewModels.Ausgabe_ViewModel(Ausgabe_ViewLabelData);
            Ausgabe_ViewModel.ViewData = Model.Config;
            WpfCsvNachNasControlLibrary.StartFenster
                mainWindowView = new WpfCsvNachNasControlLibrary.StartFenster(Ausgabe_ViewModel);

            return mainWindowView;
        }
        /// <summary>
        /// Puts a new info view into the main area of the start window and keeps Ausgabe_View, so
        /// the back button can return to the same main view.
        /// </summary>
        private void InfoButton() { StartWindowViewModel.HauptFenster = new WpfCsvNachNasControlLibrary.InfoFenster(Ausgabe_ViewModel); }
        private void ZurückButton() { StartWindowViewModel.HauptFenster = Ausgabe_View; }
        /// <summary>
        /// Loads the German label texts into the shared label object.
        /// </summary>
        private void TranslateToGerman()
        {
            //CsvNachNasErh_ViewLabelData : ViewLabelsBase
            Ausgabe_ViewLabelData.Initialize("DE");
        }
        private void TranslateToEnglish()
        {
            Ausgabe_ViewLabelData.Initialize("EN");
        }

        private void AuswahlCsvDatei()
        {
            var openFileDialog = new OpenFileDialog(); // Create OpenFileDialog
            // Reads the configured input path through a cast to the base configuration type. Its
            // file name becomes the default selection.
            openFileDialog.FileName = System.IO.Path.GetFileName(((GCR60.ConfigBASISPunktausgabe)Model.Config).Eingabedatei); // Default Dateiname
            string initialDirectory = System.IO.Path.GetDirectoryName(((GCR60.ConfigBASISPunktausgabe)Model.Config).Eingabedatei);
            // Sets the start folder only if it exists. For a path such as C:\data\in.csv, the
            // dialog opens in C:\data.
            if (System.IO.Directory.Exists(initialDirectory)) openFileDialog.InitialDirectory = initialDirectory; // Default Verzeichnis
            openFileDialog.Title = "Die Eingabedatei im CSV-Format";
            openFileDialog.Filter = "TXT-Daten (*.txt)|*.txt|CSV-Daten (*.csv)|*.csv" + "|Alle Dateien (*.*)|*.*"; // Filter files by extension
            // ShowDialog returns a nullable bool. Only a confirmed choice is passed to the model.
            if (openFileDialog.ShowDialog().Value)
                Model.ÜbernehmeEingabeDatei(openFileDialog.FileName);
        }
        private void LeseBestandsdaten()
        {
            Model.DoLeseBestandsdaten();
            // Sets this tooltip only after the existing data has been read.
            Ausgabe_ViewLabelData.NasAusgabeToolTip = "Zunächst wird die Datei mit den neuen und geänderten Punkten erstellt, dann die mit den unveränderten Punkten.";
        }
        private void NASAusgabeStarten()
        {
            if (Model != null)
            {
                // Runs the output and then closes the model and the window. Nothing happens when
                // there is no model.
                Model.DoStart();
                CloseMainWindow();
            }
        }
        private void ShowMessageBox() { MessageBox.Show(CSVNAS_Model.MessageMeldung, CSVNAS_Model.MessageTitel); }

        /// <summary>
        /// Zeige das StartWindow - das Hauptfenster der Anwendung.
        /// </summary>
        private Views.StartWindow       StartWindow { get; set; }
        private object                  Ausgabe_View { get; set; }
        private object                  Copyright_View { get; set; }
        /// <summary>
        /// Order matters here: GetMainWindowView creates the model reference and the label data
        /// that the following lines write into.
        /// </summary>
        private  void                   ShowViewMain()
        {
            StartWindow                                 = new Views.StartWindow();
            StartWindowViewModel                        = new ViewModels.StartWindowViewModel();
            StartWindow.DataContext                     = StartWindowViewModel;
            
            Ausgabe_View                               = GetMainWindowView();
            Model.ProgrammName                          = "GCR-Csv nach NasErh V 6.1, inkl. GID7";
            StartWindowViewModel.ProgramName            = Model.ProgrammName;
                StartWindowViewModel.HauptFenster       = Ausgabe_View;
            Ausgabe_ViewLabelData.ProgramCopyright      = "Copyright 2014-2024 PelroTro";
            Copyright_View                              = new WpfCsvNachNasControlLibrary.CopyrightWindow(Ausgabe_ViewModel);
                StartWindowViewModel.CopyrightPanel     = Copyright_View;
            StartWindow.Show();
        }
        /// <summary>
        /// The model is closed only when one exists. The window is closed in either case.
        /// </summary>
        private void CloseMainWindow()
        {
            if (Model != null) Model.Close();
            StartWindow.Close();
        }
        private ViewModels.StartWindowViewModel         StartWindowViewModel { get; set; }
    }
}
