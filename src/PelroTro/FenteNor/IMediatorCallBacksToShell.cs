/*
 * Splits the shell into three roles. The first is callbacks that workers use to reach the user:
 * status lines, wait cursor, progress bar, message boxes, a password lookup and the log file. The
 * second, IShellMediator, builds on these and adds the application, the current data set and the
 * actions the GUI starts, such as reading, transforming and writing. The third, IShellMediatorGUI,
 * does not derive from the others and is what fills and reads the form.
 */
using System;
using System.Collections.Generic;

using PelroTro;

namespace PelroTro.FenteNor
{
		/// <summary>
		/// Zusammenfassung für IMediatorCallBacksToShell.
		/// </summary>
    public interface IMediatorCallBacksToShell
	    {
        /// <summary>
        /// Returns a password string for the given file name.
        /// </summary>
        string Ermittlepasswort(string filename);


        void SchreibeStatusZeile1(string message);

        void SchreibeStatusZeile(string message);

        void SetUseWaitCursor(Boolean state);
        /// <summary>
        /// Takes a start value, an end value and a step, all as ints.
        /// </summary>
        void InitProgressBar(int startwert, int endwert, int schritt);
        void ShowMessageBox(string titel, string meldung);
        /// <summary>
        /// This overload adds an int timeout to the two-text version.
        /// </summary>
        void ShowMessageBox(string titel, string meldung, int timeout);

        ILogFile LogFile { get; }
   
	 } 
    /// <summary>
    /// Aufgaben 
    ///    Mediator zwischen GUI und den Ausgabeklassen,
    ///    Datenspeicher der aktuellen NAS-Klasse IAA_NAS
    /// </summary>
    public interface IShellMediator : IMediatorCallBacksToShell
    {

        /// <summary>
        /// The product name is get-only, while the application object can be replaced.
        /// </summary>
        string ProduktName { get;}
        IGCRNASApplication GCRNASApplication { get; set; }

        /// <summary>
        /// Holds the current data set, which makers of the class factory accept as their bestand
        /// argument.
        /// </summary>
        IAX_Bestandsdatenauszug Bestand { get; set;}
        /// <summary>
        /// A get-only StringCollection of scale entries.
        /// </summary>
        System.Collections.Specialized.StringCollection MaßstabListe { get; }
        string NameDesErstenGechecktenKoordinatensystems { get; }
        /// <summary>
        /// Close and CloseShell are separate operations, and IShellMediatorGUI also declares
        /// CloseShell.
        /// </summary>
        void Close();
        void CloseShell();
        void DoAuswahlBestandsdatenGUI();
        /// <summary>
        /// This overload takes file names, in the same way that ILeseNAS.DoItBatch does.
        /// </summary>
        void DoAuswahlBestandsdatenGUI(string[] fileNames);
        void DoBatch();
        void DoLeseDXF();
        void DoRechneTransformationsparameter();
        void DoShowAboutGCRALKISBasisTool();

        void DoSchreibeRaus();
     }

     /// <summary>
     /// Does not inherit the callbacks, but repeats SetUseWaitCursor, InitProgressBar and the first
     /// checked system name.
     /// </summary>
     public interface IShellMediatorGUI
    {
        /// <summary>
        /// HoleConfig and SetzeBindings both take an IDXFAusgabeOptionen, which the view model
        /// satisfies.
        /// </summary>
        void HoleConfig(IDXFAusgabeOptionen ViewModel);
        void SetzeBindings(IDXFAusgabeOptionen Config);
        void FülleObjektBaum(IObjektMenge objektMenge);
        void FülleKoordinatenSysteme(List<string> liste);
        void FülleModelle(List<string> liste);
        void SetUseWaitCursor(bool useWaitCursor);
        void InitProgressBar(int startValue, int endValue, int currentValue);
        string NameDesErstenGechecktenKoordinatensystems { get; }
        void CloseShell();
    }
} /* namespace */
