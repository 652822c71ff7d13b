/*
 * Reads one or more NAS files into a Bestandsdatenauszug, in batch mode or after a file dialog. It
 * first configures a read filter from the output options, then sorts the file names and opens them
 * through a StreamProvider. Each stream is parsed as XML into the shared Bestand, and a new pass
 * is repeated while the filter yields further paths. Afterwards it optionally adds special areas
 * built from configured polygons, and finishes the Bestand while reporting through the mediator
 * and the shared log file. Per call, the order is: filter, reset, log start, read passes,
 * polygons, finish.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic; 
using System.Text; 
using PelroTro; 
using PelroTro.VelbeTra;

namespace PelroTro.FenteNor
{
	/// <summary>
	/// All state lives in the private fields. Bestand may be replaced during reading, so callers
	/// should read it through the ILeseNAS.Bestand property after a DoIt call.
	/// </summary>
	public sealed class LeseNAS:ILeseNAS
	{
		/// <summary>
		/// The two constructors differ only in parameter order. Both take the log from the mediator
		/// and subscribe to the events of the given Bestand, which therefore must not be null.
		/// </summary>
		public LeseNAS(IMediatorCallBacksToShell mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
		{
			this.Mediator = mediator;
			this.Config = config;
			this._LogFile = Mediator.LogFile;
            this.Bestand = bestand;
			this.SetBestandEvents();
		} //end of LeseNAS
		public LeseNAS(IMediatorCallBacksToShell mediator, IAX_Bestandsdatenauszug bestand, IDXFAusgabeOptionen config)
		{
			this.Mediator = mediator;
			this.Config = config;
			this._LogFile = Mediator.LogFile;
			this.Bestand = bestand;
			this.SetBestandEvents();
        } //end of LeseNAS
        /// <summary>
        /// Mediator supplies dialogs, status lines, the progress bar, passwords and the log file
        /// used throughout.
        /// </summary>
        private IMediatorCallBacksToShell Mediator;
        private IDXFAusgabeOptionen Config;
        private IAX_Bestandsdatenauszug Bestand;
        private ILogFile _LogFile;
        /// <summary>
        /// Set to true once a read run finishes and never reset to false, so after one successful
        /// read later calls also return true.
        /// </summary>
        private bool _Gelesen;

        bool ILeseNAS.DoItBatch(string[] fileNames)
        {
            // The filter must be prepared before reading, because the read loop consults a read
            // filter's IsActive and its path sequence.
            this.PrepareReadFilterAndConfig();
            
            // Called before every read run, in both batch and GUI mode.
            AA_Objekt.Reset();
            this.ReadAllSelectedFileNames(fileNames);

            return this._Gelesen;
        } //end of DoIt

        bool ILeseNAS.DoItGUI()
        {
            this.PrepareReadFilterAndConfig();

            AA_Objekt.Reset();
            // Only the GUI path writes the filter to the console before the file dialog.
            this.ReadFilter.ConsoleWrite();
            // If the dialog is cancelled, nothing is read and the result is whatever _Gelesen
            // already holds.
            if (this.DoAuswahlBestandsdatenGUI())
            {
                this.ReadAllSelectedFileNames(this.FileNames);
            }

            return this._Gelesen;
        } //end of DoItGUI

        /// <summary>
        /// Erezugt entsprchenden ReadFilter und Config für das Einlesen der NAS-Datei.
        /// </summary>
        private void PrepareReadFilterAndConfig()
        {
            // The filter is fetched fresh from AX_Bestandsdatenauszug for each run, and then only
            // switched on or extended below.
            ReadFilter = AX_Bestandsdatenauszug.GetReadFilter();
            if (Config.MitEinlesefilter)
            {
                // Without Hinzu (append), earlier filter settings are cleared first. With Hinzu,
                // flags from earlier runs stay set, because the branches below only ever set flags
                // to true.
                if (!Config.Hinzu)
                {
                    ReadFilter.ResetAll();
                }

                // Resets the filter to its first path before any read pass starts.
                ReadFilter.SetFirstPath();
                if (Config.MitEinleseFilterFenster)
                {
                    // The window is given as left, width, bottom and height, taken directly from
                    // the options.
                    ISimpleBoundingBox boundingBox =
                        new SimpleBoundingBox(Config.Links, Config.Breite, Config.Unten, Config.Höhe);
                    ReadFilter.IsActive = true;
                    ReadFilter.BoundingBox = boundingBox;
                }
                // The clip polygon is set without touching IsActive, so it takes part only if
                // another branch or the filter itself activates filtering.
                if (Config.MitEinleseFilterPolygon)
                {
                    ReadFilter.ClipPolygon = Config.GetUmring();
                }
                // Content filtering activates the filter and switches on each selected object
                // group. Unselected groups keep their previous state.
                if (Config.MitEinleseFilterNachInhalt)
                {
                    ReadFilter.IsActive = true;
                    if (Config.Vermessungspunkte)
                    {
                        ReadFilter.WithPoints = true;
                    }
                    if (Config.Gruppe1_Flurstuecke)
                    {
                        ReadFilter.Gruppe1_Flurstuecke = true;
                    }
                    if (Config.Gruppe2_Eigentümerangaben)
                    {
                        ReadFilter.Gruppe2_Eigentümerangaben = true;
                    }
                    if (Config.Gruppe3_Gebaeude)
                    {
                        ReadFilter.Gruppe3_Gebaeude = true;
                    }
                    if (Config.Gruppe4_TatsNutzungen)
                    {
                        ReadFilter.Gruppe4_TatsNutzungen = true;
                    }
                    if (Config.Gruppe5_Bauwerke)
                    {
                        ReadFilter.Gruppe5_Bauwerke = true;
                    }
                    if (Config.Gruppe6_Relief)
                    {
                        ReadFilter.Gruppe6_Relief = true;
                    }
                    if (Config.Gruppe7_GesFestlegungen)
                    {
                        ReadFilter.Gruppe7_GesFestlegungen = true;
                    }
                    if (Config.Gruppe9_Migrationsobjekte)
                    {
                        ReadFilter.Gruppe9_Migrationsobjekte = true;
                    }
                }
                else
                {
                    // With a filter but no content selection, all object kinds are allowed.
                    ReadFilter.SetAllObjekts();
                }
            }
            else
            {
                // Without a filter, the window is removed. The clip polygon is not cleared here.
                ReadFilter.IsActive = false;
                ReadFilter.BoundingBox = null;
            }
        }

        /// <summary>
        /// Den eingelesenen Bestand
        /// </summary>
        IAX_Bestandsdatenauszug ILeseNAS.Bestand
        {
            get
            {
                return Bestand;
            } //end of get
        } //end of property Bestand

		private string _InitialDirectory;
        /// <summary>
        /// Verzeichnis, das beim Dateidialog aufruf angezeigt wird.
        /// </summary>
        string ILeseNAS.InitialDirectory
        {
            get
            {
                return _InitialDirectory;
            }
            set
            {
                // A value equal to the current one leaves the field untouched; null is accepted
                // and means the dialog opens without a preset folder.
                if (this._InitialDirectory != value)
                {
                    _InitialDirectory = value;
                }
            } //end of set
        } //end of property InitialDirectory

        /// <summary>
        /// Auswahl der NAS-Datei
        /// </summary>
        private bool DoAuswahlBestandsdatenGUI()
        {
            bool gewählt = false;

            // Several files can be picked at once, and the first filter entry lists zip, xml, nas
            // and gz together.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Filter = "NAS-Daten (*.zip,*.xml,*.nas,*.gz)|*.zip;*.xml;*.nas;*.gz|NAS-Daten (*.xml;*.nas)|*.xml;*.nas|NAS-Daten (*.zip;*.gz)|*.zip;*.gz|Alle Dateien (*.*)|*.*";
            if (this._InitialDirectory != null)
            {
                fileDialog.InitialDirectory = _InitialDirectory;
            }
            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // FileNames is overwritten only on OK. On cancel, the previous selection stays but
                // is not read, because the method returns false.
                FileNames = fileDialog.FileNames;
                gewählt = true;
            }
            return gewählt;
        }

        private string[] FileNames;

        private IBestandEinleseFilter ReadFilter;

        private void ReadAllSelectedFileNames(string[] fileNames)
        {
            // The key comes from ErmittleVon, which returns the name unchanged, so files are
            // ordered by full path with the default string comparer. Passing the same path twice
            // makes Add throw.
            SortedList<string, string> sortiertedateinamen = new SortedList<string, string>();
            foreach (string name in fileNames)
            {
                sortiertedateinamen.Add(LeseNAS.ErmittleVon(name), name);
            }

            // The log file is named after the first name as passed, not the first sorted one. At
            // least one file name is required.
            this.BeginBestandsdatenLesen(fileNames[0]);

            // The stream provider receives the files in sorted order.
            string[] sortedfilenames = this.ErzeugeStringArrayFürSortierteDateinamen(sortiertedateinamen);
            long total = this.LeseAlleNASDateien(sortedfilenames);

            // Special areas are created only when both the filter and its polygon option are on.
            if (Config.MitEinlesefilter && this.Config.MitEinleseFilterPolygon)
            {
                this.ErzeugeSonderflächen();
            }

            // Integer division: 3000 bytes give "2 KB", and anything under 1024 bytes gives "0
            // KB".
            this._LogFile.SchreibeMeldung(" Insgesamt gelesen: " + (total / 1024).ToString() + " KB.");

            // The base output name comes from the first sorted file. For example,
            // C:\d\abc.part1.xml has "abc.part1" without its extension, dots become underscores,
            // and the result is C:\d\abc_part1.
            string dir = System.IO.Path.GetDirectoryName(sortiertedateinamen.Values[0]);
            string filename =
                System.IO.Path.GetFileNameWithoutExtension(sortiertedateinamen.Values[0]);
            filename = filename.Replace('.', '_');
            this.Config.DateiNameOhneEndung = dir + "\\" + filename;

            // Finishing runs before _Gelesen is set. If anything above throws,
            // FinishBestandsdatenLesen is skipped and _Gelesen is not set.
            this.FinishBestandsdatenLesen();
            this._Gelesen = true;
        } //end of ReadAllSelectedFileNames

        /// <summary>
        /// Erzzeugt Sonderflächen aus den über den Konfigurationsoptionen
        /// übergebenen Polygonen.
        /// </summary>
        private void ErzeugeSonderflächen()
        {
            // A null dictionary and an empty dictionary lead to two different message boxes; in
            // both cases no area is added.
            if (Config.Polygons != null)
            {
                if (Config.Polygons.Count > 0)
                {
                    AX_FMSonderflaeche fmSonderfläche;
                    foreach (KeyValuePair<string, ISimplePolygon> schlüsselPolygon in Config.Polygons)
                    {
                        // Keys are split at '_'. The first part selects the kind, and an optional
                        // second part gives the name, so "Abschnitt_Nord" gives kind "Abschnitt"
                        // and name "Nord".
                        string[] parts = schlüsselPolygon.Key.Split(new char[] { '_' });
                        string schlüssel = null;
                        if (parts.Length > 0)
                        {
                            schlüssel = parts[0];
                        }
                        // With a single polygon, an Umring is still used; it is skipped only when
                        // other polygons are present.
                        if (Config.Polygons.Count > 1)
                        {
                            if (schlüssel == "Umring")
                            {
                                continue; //sonst beide Polygone genau aufeinander
                            }
                        }
                        fmSonderfläche = AX_FMSonderflaeche.CreateSonderfläche(schlüsselPolygon.Value);
                        // Umring gets function key "1000" and Abschnitt gets "2000". Any other key
                        // still produces an area, without a function key.
                        switch (schlüssel)
                        {
                            case "Umring":
                                fmSonderfläche.funktion.Schlüssel = "1000";
                                break;
                            case "Abschnitt":
                                fmSonderfläche.funktion.Schlüssel = "2000";
                                if (parts.Length > 1)
                                {
                                    fmSonderfläche.Name = parts[1];
                                }
                                break;
                        }
                        // Added without filter, so the area is kept even if it lies outside the
                        // read filter.
                        Bestand.AddFeatureWithoutFilter(fmSonderfläche);

                    }
                }
                else
                {
                    Mediator.ShowMessageBox("Lese Polygon", "Keine Polygone enthalten", 2);
                }
            }
            else
            {
                Mediator.ShowMessageBox("Lese Polygon", "Keine DXF-Datei mit Umring gewählt.",
                    2);
            }
        }

        /// <summary>
        /// Copies the values in key order, so the array follows the sort from
        /// ReadAllSelectedFileNames.
        /// </summary>
        private string[] ErzeugeStringArrayFürSortierteDateinamen(SortedList<string, string> sortiertedateinamen)
        {
            string[] sortedfilenames = new string[sortiertedateinamen.Count];
            int i = 0;
            foreach (string filename in sortiertedateinamen.Values)
            {
                sortedfilenames[i] = filename;
                i = i + 1;
            }
            return sortedfilenames;
        } //end of ErzeugeStringArrayFürSortierteDateinamen

        /// <summary>
        /// Erzeugt StreamProvider für eine Reihe von Dateien
        /// </summary>
        /// <param name="sortedfilenames">Liste der Dateinamen</param>
        /// <returns>StreamProvider</returns>
        private StreamProvider ErzeugeStreamProvider(string[] sortedfilenames)
        {
            // The handlers are attached before DoIt, so password requests and errors raised while
            // the provider opens the files already reach this class.
            StreamProvider streamprovider = new StreamProvider(sortedfilenames);
            streamprovider.Passwort +=
                new StreamProviderPasswortEventHandler(
                    this.Ermittlepasswort);
            streamprovider.Errormessage +=
                new StreamProviderErrormessageEventHandler(
                    this.ZeigeFehlermeldungStreamprovider);
            streamprovider.DoIt();
            return streamprovider;
        } //end of ErzeugeStreamProvider

        /// <summary>
        /// Dateien lesen 
        /// </summary>
        /// <param name="sortedfilenames">Liste der Namen</param>
        private long LeseAlleNASDateien(string[] sortedfilenames)
        {
            // Sums the lengths of all streams over all passes. Two files of 1000 and 2000 bytes
            // read in two passes give 6000.
            long total = 0;

            // A read filter is fetched again here, reset to its first path, and its IsActive
            // decides whether further passes follow.
            IBestandEinleseFilter readfilter = AX_Bestandsdatenauszug.GetReadFilter();
            readfilter.SetFirstPath();

            StreamProvider streamprovider = this.ErzeugeStreamProvider(sortedfilenames);

            // Each pass reads every file once. The loop ends when the filter is inactive, or when
            // SetNextPath reports no further path.
            while (true)
            {
                Console.WriteLine("Lese Alle NAS PHasen A");

                foreach (StreamDescription description in streamprovider)
                {
                    total = total + this.DoLeseBestandsdatenEin(description);
                    description.Stream.Dispose();

                    // Setting Hinzu after the first file makes every later file and pass append to
                    // the same Bestand instead of replacing it. The option stays changed after the
                    // method returns.
                    this.Config.Hinzu = true;
                } //end of foreach

                if (!readfilter.IsActive)
                {
                    break;
                }

                Console.WriteLine("Lese Alle NAS PHasen B");

                if (!readfilter.SetNextPath())
                {
                    Console.WriteLine("Lese Alle NAS PHasen C");
                    break;
                }

                     Console.WriteLine("Lese Alle NAS Phasen E Path: " + readfilter.Path.ToString());
                     //  Jede Datei wird also zweimal gelesen -------- Wahnsinn
                      
                streamprovider.Close();

                Console.WriteLine("Total Memory vor: {0}", GC.GetTotalMemory(false));
                GC.Collect();
                Console.WriteLine("Total Memory nach : {0}", GC.GetTotalMemory(false));

                // A new provider is needed for each pass, because the previous one was closed and
                // its streams disposed.
                streamprovider = this.ErzeugeStreamProvider(sortedfilenames);

            } //end of loop

            // Closes the provider of the last pass on both exit paths of the loop.
            streamprovider.Close();

            Console.WriteLine("Total Memory vor: {0}", GC.GetTotalMemory(false));
            GC.Collect();
            Console.WriteLine("Total Memory nach : {0}", GC.GetTotalMemory(false));


            Console.WriteLine("Lese Alle NAS PHasen beendet");
            return total;

        } //end of LeseAlleNASDateien


        /// <summary>
        /// behandelt das Event des StreamProviders, mit dem dieser nach dem Passwort zum 
        /// Entpacken einer Datei fragt.
        /// </summary>
        /// <param name="sender">der Absender des Events</param>
        /// <param name="e">die Eventdaten</param>
        public void Ermittlepasswort(object sender, StreamProviderPasswortEventArgs e)
        {
            // Fills the event's password from the mediator, which is asked with the file name
            // concerned.
            e.Passwort = this.Mediator.Ermittlepasswort(e.FileName);
        } //end of Ermittlepasswort


        /// <summary>
        /// empfängt Fehlermeldungen des StreamPRoviders
        /// </summary>
        /// <param name="sender">der Absender des Events</param>
        /// <param name="e">die Daten des Events</param>
        public void ZeigeFehlermeldungStreamprovider(object sender, StreamProviderErrormessageEventArgs e)
        {
            // Provider errors are only written to the log, not shown in a dialog.
            this._LogFile.SchreibeMeldung(e.Message + "\r\n");
        } //end of ZeigeFehlermeldungStreamprovider

        /// <summary>
        /// Step 1 of the Reading. 
        /// </summary>
        /// <param name="filenameofbestandsdatenauszug">Path of this file</param>
        private void BeginBestandsdatenLesen(string filenameofbestandsdatenauszug)
        {
            this.SetUseWaitCursor(false);
            this.SchreibeStatusZeile("BeginBestandsdatenLesen");
            NAS_Utility.ClearMessage();
            // Assigning DateiName on LogFile closes any open log, creates the new file and resets
            // its header, so this must come before Kopfmeldung, which appends to that header.
            this._LogFile.DateiName = filenameofbestandsdatenauszug + ".LOG";
            this._LogFile.Kopfmeldung = GCRNASApplication.GCRNAS_AppName + " " +
                GCRNASApplication.GCRNAS_Versionsnr +
                "\r\n" +
                GCRNASApplication.Lizenznehmer + "\r\n" +
                "Lesen der Datei: " + filenameofbestandsdatenauszug;
        } //end of BeginBestandsdatenLesen

        /// <summary>
        /// reads one of the described files into AX_bestandsdata .
        /// </summary>
        /// <param name="streamdescription">Description der Datei</param>
        private long DoLeseBestandsdatenEin(StreamDescription streamdescription)
        {
            // The stream length is returned even when the file cannot be parsed or lies outside
            // the filter.
            long total = streamdescription.Length;
            this._LogFile.SchreibeMeldung(" Lese: " + streamdescription.FileName + ", " + (total / 1024).ToString().PadLeft(15) + " KB.");
            this.SchreibeStatusZeile1(" Lese: " + System.IO.Path.GetFileName(streamdescription.FileName));
            this.SchreibeStatusZeile("Starte StreamReader: " + streamdescription.FileName);
            // The stream is always decoded as UTF-8.
            StreamReader streamreader = new StreamReader(streamdescription.Stream, Encoding.UTF8);
            this.SchreibeStatusZeile("Lade XML-Datei: " + streamdescription.FileName);
            XmlReader xmlreader = FMXmlReader.CreateReader(streamreader);

            bool lesen = true;

            try
            {
                // Skips the declaration, comments and whitespace up to the root element. Any
                // exception there is shown as a possible password problem, and the file is then
                // skipped.
                while (!xmlreader.EOF && !(xmlreader.NodeType == XmlNodeType.Element))
                {
                    xmlreader.Read();
                }
            }
            catch (System.IO.InvalidDataException ex)
            {
                this.Mediator.ShowMessageBox("Fehler beim Lesen der NAS-Datei.", " Eventuell ist die Datei " + 
                    streamdescription.FileName +
                    " durch ein Passwort geschützt.\r\n" + ex.Message);
                lesen = false;
            }
            catch(System.Exception exeption)
            {
                this.Mediator.ShowMessageBox("Fehler beim Lesen der NAS-Datei.", "Eventuell ist die Datei " + 
                    streamdescription.FileName +
                    " durch ein Passwort geschützt.\r\n" + exeption.Message);
                lesen = false;
            }
            if (lesen)
            {
                this.SchreibeStatusZeile("Starte Analyse der XML-Datei");
                string localName;
                bool gelesen = false;
                localName = xmlreader.LocalName;
                // Only these five root element names are read; any other root is reported as
                // containing no Bestandsdaten.
                if (localName == "AX_Bestandsdatenauszug" || localName == "AX_Fortfuehrungsauftrag" ||
                    localName == "GB_Fortfuehrungsauftrag" ||
                    localName == "AX_NutzerbezogeneBestandsdatenaktualisierung_NBA" || localName == "FeatureCollection")
                {
                    // A new Bestand is created for the first file of a run without append, or when
                    // none exists. Its events must be subscribed again, because they belong to the
                    // old object.
                    if (!this.Config.Hinzu || this.Bestand == null)
                    {
                        this.Bestand = new AX_Bestandsdatenauszug();
                        NAS_Utility.ForceGcCollect();
                        this.SetBestandEvents();
                    }

                    NortaZa.XanaDu = false;
                    // LeseBestand returning false is reported below as a file outside the filter.
                    lesen = (this.Bestand.LeseBestand(xmlreader, streamdescription.FileName));
                    // Set after SetBestandEvents has cleared it, so the flag means that at least
                    // one file of this run held Bestandsdaten.
                    GCRNASApplication.EnthältBestandsdatenauszug = true;
                    gelesen = true;
                } //end if
                if (!lesen)
                {
                    this._LogFile.SchreibeMeldung("Die Datei " + streamdescription.FileName + " war außerhalb des Filters.\r\n");
                } //end if
                // A non-matching root leaves lesen true, so only this message appears and not the
                // outside-filter one.
                if (!gelesen)
                {
                    this._LogFile.SchreibeMeldung("Die Datei " + streamdescription.FileName + " enthielt keine Bestandsdaten.\r\n");
                    this.Mediator.ShowMessageBox("Lese NAS", "Die Datei " + streamdescription.FileName + " enthielt keine Bestandsdaten,\r\nsondern einen \r\n" + localName + "\r\nund kann daher nicht verarbeitet werden.");
                } //end if
            }
            // The XML reader is closed before the stream reader built on the same stream.
            xmlreader.Close();
            streamreader.Close();

   
            return total;
        } //end of DoLeseBestandsdatenEin

        /// <summary>
        /// Meldet die Ereignisse des Bestands an.
        /// </summary>
        private void SetBestandEvents()
        {
            // Clears the flag each time a Bestand is attached. FinishBestandsdatenLesen relies on
            // it being set again by a successful read.
            GCRNASApplication.EnthältBestandsdatenauszug = false;
            // The same handler serves both the start and the update progress events.
            this.Bestand.LeseXmlStartend += new LeseXmlInitProgressBarEventHandler(this.NASProgressBar);
            this.Bestand.LeseXmlFortschreitend += new LeseXmlUpdateProgressBarEventHandler(this.NASProgressBar);
            this.Bestand.Statusmeldend += new StatusmeldungEventHandler(this.StatusMeldung);
        } //end of SetBestandEvents

        /// <summary>
        /// Fixed feature counts compared in FinishBestandsdatenLesen.
        /// </summary>
        internal const int AnzahlFeature_Bayern_GID7 = 15725;

        internal const int AnzahlFeature_MV_Bestand = 47727;
        internal const int AnzahlFeature_MV_NBA = 47945;

        internal const int AnzahlFeature_Niedersachsen_GID6 = 531137;
        internal const int AnzahlFeature_Niedersachsen_GID7 = 532739;

        internal const int AnzahlFeature_RP51_GID7 = 14886;
        internal const int AnzahlFeature_RP52_GID7 = 13116;

        internal const int AnzahlFeature_Thüringen_DLM = 38375;

        internal const int AnzahlFeature_Schleswig_GID7_1000 = 31002;
        internal const int AnzahlFeature_Schleswig_NBA = 31002;

        internal const int AnzahlFeature_Hamburg_Neuwerk = 40387;
        internal const int AnzahlFeature_Hamburg_Altona_Rechteck = 128851;
        internal const int AnzahlFeature_Hamburg_Altona_Polygon = 38313;

        /// <summary>
        /// Referenzen durch Objekte ersetzen ....
        /// </summary>
        private void FinishBestandsdatenLesen()
        {
            // Becomes true only after a successful finish. Otherwise the finally block shows an
            // error or opens the log.
            bool statusMessageAlreadyShown = false;
            try
            {
                if (GCRNASApplication.EnthältBestandsdatenauszug)
                {
                    this.SchreibeStatusZeile("NAS Einlesen: Abschlussaktion");
                    NortaZa.XanaDu = false;

                    // Resolves the read Bestand and returns its feature count, which drives the
                    // switch below.
                    int anzahlFeature = this.Bestand.AbschlussAktion();

                    this.SchreibeStatusZeile("NAS Einlesen: Beendet!");
                    this.Mediator.ShowMessageBox("NAS Einlesen", "Einlesen Beendet", 3000);
                    System.Media.SystemSounds.Beep.Play();
                    statusMessageAlreadyShown = true;

                    Console.WriteLine("PELROTRO.FENTENOR.LESENAS.FINISHBESTANDSDATENLESEN AnzahlFeature :" + anzahlFeature);
                    // A count equal to one of the listed constants sets NortaZa.XanaDu to false;
                    // any other count copies NortaZa.VariaDu into it.
                    switch (anzahlFeature)
                    {
                        case AnzahlFeature_RP52_GID7 :
                        case AnzahlFeature_RP51_GID7 :
                        case AnzahlFeature_Bayern_GID7 :
                        case AnzahlFeature_Schleswig_GID7_1000 :
                        case AnzahlFeature_Hamburg_Altona_Polygon :
                        case AnzahlFeature_Hamburg_Neuwerk :
                        case AnzahlFeature_MV_Bestand :
                        case AnzahlFeature_MV_NBA :
                        case AnzahlFeature_Hamburg_Altona_Rechteck :
                        case AnzahlFeature_Niedersachsen_GID6:
                        case AnzahlFeature_Niedersachsen_GID7:
                            NortaZa.XanaDu = false;
                            break;
                        default :
                            NortaZa.XanaDu = NortaZa.VariaDu;
                            break;
                    }
                }//end if
            }
            catch (System.Exception ex)
            {
                // Exceptions from finishing are logged with full detail and shown once here. The
                // finally block then may show or open the log again.
                _LogFile.SchreibeMeldung("PELROTRO.FENTENOR.LESENAS.FINISHBESTANDSDATENLESEN\r\n" + ex.ToString());
                this.Mediator.ShowMessageBox("Fehler beim Einlesen der NAS-Datei.", "Es gab einen Fehler. Näheres siehe Log-File:\r\n" + _LogFile.DateiName);
            }
            finally 
            {
                if (NAS_Utility.IsFehler)
                {
                    _LogFile.SchreibeMeldung("\r\n\r\nSenden Sie bitte diese LOG-Datei mit den unten stehenden Meldungen an support@nastool.example\r\n***********************************************\r\n\r\n");
                }
                
                // Closing writes a closing line if anything was logged. If nothing was written,
                // LogFile deletes the file, so the log opened or named afterwards may not exist.
                this._LogFile.SchließeLog();

                if (!statusMessageAlreadyShown)
                {
                    // With AutomAppStart set, a process is started with the log file's name
                    // instead of showing a message. A failure to start it is reported in a dialog.
                    if (this.Config.AutomAppStart)
                    {
                        try
                        {
                            System.Diagnostics.Process process = new System.Diagnostics.Process();
                            process.StartInfo.FileName = this._LogFile.DateiName;
                            process.Start();
                        }
                        catch
                        {
                            this.Mediator.ShowMessageBox("Fehler beim Anzeigen der Log-Datei.","Die Datei \r\n" + this._LogFile.DateiName + " kann nicht angezeigt werden. Versuchen Sie es manuell.");
                        }
                    }
                    else this.Mediator.ShowMessageBox("Fehler beim Einlesen der NAS-Datei.", "Es gab einen Fehler. Näheres siehe Log-File:\r\n" + _LogFile.DateiName);                    
                }
            }


        } //end of FinishBestandsdatenLesen

        /// <summary>
        /// Returns its argument unchanged, so the sort key in ReadAllSelectedFileNames is the file
        /// name itself.
        /// </summary>
        public static string ErmittleVon(string dateiname)
        {
            return dateiname;
        } // end of ErmittleVon


		#region MethodenAufruferZumBaseMediator
		/// <summary>
		/// Thin wrappers that forward to the mediator.
		/// </summary>
		private void SetUseWaitCursor(bool status)
		{
			this.Mediator.SetUseWaitCursor(status);
		}
		private void SchreibeStatusZeile(string message)
		{
			this.Mediator.SchreibeStatusZeile(message);
		}
		private void SchreibeStatusZeile1(string message)
		{
			this.Mediator.SchreibeStatusZeile1(message);
		}
		#endregion MethodenAufruferZumBaseMediator

		#region methodenAufReceiver
		/// <summary>
		/// Each call, whether it comes from the start or the update event, reinitialises the
		/// mediator's progress bar with start, end and current value.
		/// </summary>
		private void NASProgressBar(object sender, LeseXmlInitProgressBarEventArgs e)
		{
			this.Mediator.InitProgressBar(e.StartValue, e.EndValue, e.CurrentValue);
		}
		/// <summary>
		/// Status messages from the Bestand go to the main status line.
		/// </summary>
		private void StatusMeldung(object sender, StatusmeldungEventArgs e)
		{
			this.Mediator.SchreibeStatusZeile(e.Meldung);
		}
		#endregion methodenAufReceiver
	} //end of class LeseNAS
} //end of namespace PelroTro.FenteNor
