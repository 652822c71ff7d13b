/*
 * Turns a CSV list of survey points into NAS output: a change file with new or altered points,
 * optionally a second file with existing points that were used unchanged, and a PDF report built
 * from adjustment and GNSS results. One CSVNAS_Model instance holds the settings object, which is
 * loaded from and saved to an XML file in the user's application-data folder. A static copy of
 * those settings is what the static comparison helpers and the status line read. Callers first
 * take the input file, may then load existing stock data, and finally call DoStart, which writes
 * the XML files, saves the settings and prints the report, in that order. The nested NUnit fixture
 * checks CSV parsing and the comparison helpers against small XML fixtures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using GCR60;
using PelroTro;
using PelroTro.FenteNor;
using PelroTro.VelbeTra;
using _8_GCR_Anlage08_NRW;
using Anlagen;
using GCRNASClassFactory;
using MelvaFen;
using GalaSoft.MvvmLight.Messaging;
using NUnit.Framework;

namespace GCR_CSVNAS
{
	/// <summary>
	/// Serves as the shell's callback target and keeps all run state in fields. The dictionaries
	/// that ProduceXml fills are read again by GebeAnlageD_Aus, so the two must run in that order
	/// on the same instance. User messages do not open windows directly: they are placed in the
	/// static Message* properties and announced through the MVVM Light messenger.
	/// </summary>
	public sealed class CSVNAS_Model : IMediatorCallBacksToShell
	{
		/// <summary>
		/// The single instance handed out by getInstance; the constructor also stores the same
		/// object in Model.
		/// </summary>
		static CSVNAS_Model _Instance;
		/// <summary>
		/// Recreated on every ProduceXml run, as GB_Fortführungsauftrag in NRW mode and as
		/// AX_Fortführungsauftrag otherwise; it receives every new or altered point.
		/// </summary>
		AX_Fortführungsauftrag Fortführungsauftrag;
		string ConfigFileName;
		public ConfigNASPunktausgabe Config;
		bool _IsAusgabeDateiTested;
		/// <summary>
		/// BestandVorhanden starts as an empty extract and is replaced by the stock that LeseNAS
		/// reads. BestandAbgabe is rebuilt by ErzeugeBestandAbgabe and collects the unchanged
		/// points for the second output file.
		/// </summary>
		IAX_Bestandsdatenauszug BestandVorhanden;
		IAX_Bestandsdatenauszug BestandAbgabe;
		int AnzahlNeuerOderVeränderterPunkte;
		/// <summary>
		/// SammelComment is the first comment that ErzeugeBestandAbgabe adds to BestandAbgabe; each
		/// unchanged point appends one line to it.
		/// </summary>
		IAX_Comment SammelComment;
		/// <summary>
		/// Set as a side effect by IstPunktInAltBestandVorhandenUndMerkeIhn. ProduceXMLmitBestand
		/// and the two Übernehme methods rely on it holding the stock point of the PKN looked up
		/// just before.
		/// </summary>
		IAX_Punkte BestandsPunkt;
		string _Lizenznehmer;
		string _ProgrammName;
		ILogFile _LogFile;


		AbschnittD AbschnittD;
		/// <summary>
		/// All of these dictionaries are keyed by PKN. AusgleichPunkte holds adjustment and GNSS
		/// results; Bestandspunkte holds the stock points matched by the CSV; Neupunkte holds the
		/// objects added to the change order, including altered stock objects; AlleAlkisPunkte
		/// holds every parsed CSV line.
		/// </summary>
		Dictionary<string, AusgleichPunkt> AusgleichPunkte;
		Dictionary<string, IAX_Punkte> Bestandspunkte;
		Dictionary<string, IAX_Punkte> Neupunkte;
		/// <summary>
		/// Holds only CSV points whose ZugeordneterPunkt names another PKN that is present in the
		/// same CSV file; BehandleZugeordnetePunkte links these pairs after all points exist.
		/// </summary>
		Dictionary<string, ALKIS_Punkt> AlkisPunkteMitZugeordnetemPunkt;
		Dictionary<string, ALKIS_Punkt> AlleAlkisPunkte;
		static CSVNAS_Model Model;
		/// <summary>
		/// Static copy of Config, assigned at the end of Initialize_Config, or directly by the test
		/// fixture. Until then it is null, so _SchreibeStatusZeile and _ShowMessageBox cannot be
		/// used during construction.
		/// </summary>
		static ConfigNASPunktausgabe _Config;

		internal ICSVNAS_Model_StreamProvider StreamProvider { get; set; }

		public int AnzahlUnveränderterPunkte { get; set; }

		/// <summary>
		/// Creates the instance lazily on the first call, and sets NortaZa.XanaDu to false only at
		/// that moment. Every call, including the first, replaces StreamProvider, so settings and
		/// run state survive while the file source changes.
		/// </summary>
		public static CSVNAS_Model getInstance(ICSVNAS_Model_StreamProvider streamProvider)
		{
			if (_Instance == null)
			{
				_Instance = new CSVNAS_Model();
				NortaZa.XanaDu = false;
			}
			_Instance.StreamProvider = streamProvider;
			return _Instance;
		}

		/// <summary>
		/// Report counters for the optional page I. ListeD_SchleifeÜberAlkisSPunkte resets them,
		/// and BehandleAusgeglicheneOderGNSSPunkte raises them. MaxPKN keeps "~" unless some
		/// deviation above 0.04 becomes the new maximum.
		/// </summary>
		bool WarEinrechnen = false;
		int AnzahlEinrechnen = 0;
		double MaximaleAbweichung = 0;
		string MaxPKN = "~";

		/// <summary>
		/// Initialize must finish before Model is set, because it loads the settings that every
		/// later method uses.
		/// </summary>
		CSVNAS_Model()
		{
			Initialize();
			Model = this;
		}

		/// <summary>
		/// The config path is set first because DeserializeConfig, which runs inside
		/// Initialize_Config, reads ConfigFileName. MitBestand stays false until stock data has
		/// been read.
		/// </summary>
		void Initialize()
		{
			Initialize_ConfigPfad();

			_LogFile = new GCRNAS_Basistool_ClassFactory().MakeLogFile();



			Initialize_Config();
			BestandVorhanden = new AX_Bestandsdatenauszug();
			this.MitBestand = false;
		}

		/// <summary>
		/// StreamProvider checks and takes the file. On success, the name is stored, output names
		/// are derived and the OK and stock buttons are enabled. On failure, the provider's
		/// ErrorMessage is shown and the button flags are left as they were; T022 relies on
		/// pbOKEnabled staying false for an empty name.
		/// </summary>
		public bool ÜbernehmeEingabeDatei(string cSVDatei)
		{
			bool b = this.StreamProvider.ÜbernehmeEingabeDatei(cSVDatei);
			if (b)
			{
				this.Config.Eingabedatei = cSVDatei;
				this.DoNamederAusgabedateiNachEingabedatei();
				SchreibeStatusZeile("CSV-Datei erfolgreich gelesen.");
				this.Config.pbOKEnabled = true;
				this.Config.pbLeseBestandEnabled = true;
			}
			else
			{
				ShowMessageBox("Prüfen der Eingabedatei", this.StreamProvider.ErrorMessage);
			}

			return b;
		}

		/// <summary>
		/// Derives the order numbers and output file names. In NRW mode the application number is
		/// built from the office key and the CSV order number. Otherwise the provider gets the
		/// stock's Antragsnummer when one is loaded, else the literal "Amtsnummer".
		/// </summary>
		void DoNamederAusgabedateiNachEingabedatei()
		{
			string s = "Amtsnummer";

			if (this.Config.NRW)
			{
				this.Config.profilkennung = "Erhebungsstelle";
				// Assigned afresh on every call rather than appended to. Because of that, the
				// second call after reading stock data does not add the CSV part twice.
				Config.antragsnummer = "05" + Config.Dienststellenschlüssel + "-";
			}
			else
			{
				if (this.BestandAbgabe != null)
				{
					if (this.BestandAbgabe.Antragsnummer != null)
					{
						s = this.BestandAbgabe.Antragsnummer;
					}
				}
			}
			this.StreamProvider.DoNamederXmldateien(Config.NRW, s);
			if (this.Config.NRW)
			{
				// Appends the CSV order number from index 5 on. For example, office key "1234" and
				// AuftragNummerCSV "ABCDE0307" give "051234-0307". A number shorter than 5
				// characters makes Substring throw ArgumentOutOfRangeException.
				Config.antragsnummer += this.StreamProvider.AuftragNummerCSV.Substring(5);
				Config.auftragsnummer = Config.antragsnummer;
				this.Config.geometriebehandlung = true;
				this.Config.MitTemporaeremArbeitsbereich = false;
				this.Config.MitObjektenImFortführungsGebiet = false;
				this.Config.MitFortfuerungsnachweis = false;
			}

			Config.Ausgabedatei = this.StreamProvider.Ausgabedatei;
			this.Config.DateiNameUnverändertePunkte = this.StreamProvider.DateiNameUnverändertePunkte;
		}

		/// <summary>
		/// Opens the NAS reader in the "NAS" subfolder of the provider's directory, or in that
		/// directory itself if the subfolder is absent. If AP200.xml.zip exists in the fixed
		/// folder, it is copied into the start folder only when it is not already there, so an
		/// existing copy is never overwritten.
		/// </summary>
		public void DoLeseBestandsdaten()
		{
			ILeseNAS leseNAS = new LeseNAS(this, this.BestandVorhanden,new DXFAusgabeOptionen());
			leseNAS.InitialDirectory = Path.Combine(this.StreamProvider.Directory, "NAS");
			if (!Directory.Exists(leseNAS.InitialDirectory))
			{
				System.Console.WriteLine("Pfad existiert nicht: " + leseNAS.InitialDirectory);
				leseNAS.InitialDirectory = this.StreamProvider.Directory;
			}
			var fn = "AP200.xml.zip";
			var path = Path.Combine("X:\\Pro\\Stützpunkte_177_ETRS89", fn);
			if(File.Exists(path))
			{
				var path2 = Path.Combine(leseNAS.InitialDirectory, fn);
				if (!File.Exists(path2))
				{
					File.Copy(path, path2);
				}
			}
			// Only a successful read replaces the stock. The coordinate-system list is then
			// rebuilt with the standard system first, followed by every system the stock names.
			if (leseNAS.DoItGUI())
			{
				this.BereiteDieBestandsdateiFürDieAusgabeVor(leseNAS);

				SchreibeStatusZeile("Bestandsdaten-Datei erfolgreich gelesen.");

				this.Config.ListeLagestaten.Clear();

				SchreibeStatusZeile("Liste LS: " );
				Config.ListeLagestaten.Add(BestandVorhanden.StandardKoordinatenSystem);
				foreach (string s in BestandVorhanden.NamenDerKoordinatensysteme)
				{
					SchreibeStatusZeile("LS: " + s);
					Config.ListeLagestaten.Add(s);
				}
				SchreibeStatusZeile("LS: " + BestandVorhanden.StandardKoordinatenSystem);
				this.Config.StandardKoordinatenSystem = BestandVorhanden.StandardKoordinatenSystem;

			}
		}

		public bool MitBestand { get; set; }

		/// <summary>
		/// BestandVorhanden must be replaced before ErzeugeBestandAbgabe copies its version, order
		/// number and coordinate systems. The names are derived again afterwards so that the
		/// stock's Antragsnummer can be used outside NRW mode.
		/// </summary>
		void BereiteDieBestandsdateiFürDieAusgabeVor(ILeseNAS leseNAS)
		{



			this.BestandVorhanden = leseNAS.Bestand;
			this.ErzeugeBestandAbgabe();
			this.MitBestand = true;

			this.DoNamederAusgabedateiNachEingabedatei();
		}

		/// <summary>
		/// Returns without writing or saving anything if the first save dialog is cancelled.
		/// Cancelling the second dialog only skips the unchanged-points file; the settings are
		/// still saved and the report is still built. BestandAbgabe is recreated here so that
		/// comments from an earlier run do not carry over.
		/// </summary>
		public void DoStart()
		{
			this.AnzahlUnveränderterPunkte = 0;
			if (DoAuswahlAusgabeDatei())
			{
				if (this.MitBestand)
				{
					this.ErzeugeBestandAbgabe();
				}
				this.AnzahlNeuerOderVeränderterPunkte = this.ProduceXml();
				SchreibeStatusZeile(AnzahlNeuerOderVeränderterPunkte + " neue oder geänderte Punkte erfolgreich geschrieben.");

				if (this.MitBestand)
				{
					if (this.DoAuswahlAusgabeDateiBestand())
					{
						this.AusgabeAltbestand();
						SchreibeStatusZeile("\r\n" + AnzahlUnveränderterPunkte + " unveränderte Punkte erfolgreich geschrieben.");
					}
				}
				this.SerializeConfig();
				this.SchreibeStatusZeile("\r\nVor AnlageD.");
				this.GebeAnlageD_Aus();
				this.SchreibeStatusZeile("\r\nNach AnlageD.");
			}
		}



		/// <summary>
		/// ShowDialog returns bool?, and .Value turns the result into true for OK. Both dialogs
		/// write the same _IsAusgabeDateiTested flag, so it always reflects the last dialog shown.
		/// </summary>
		bool DoAuswahlAusgabeDatei()
		{
			string s = Config.Ausgabedatei;

			Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
			dlg.FileName = s;
			dlg.Title = "Datei mit den geänderten und neuen Punkten";
			dlg.Filter = "NAS-Daten (*.xml)|*.xml";
			dlg.InitialDirectory = this.StreamProvider.Directory;
			if (dlg.ShowDialog().Value)
			{
				Config.Ausgabedatei = dlg.FileName;
				this._IsAusgabeDateiTested = true;
			}
			else
			{
				this._IsAusgabeDateiTested = false;
			}
			return this._IsAusgabeDateiTested;
		}

		bool DoAuswahlAusgabeDateiBestand()
		{
			string s = Config.DateiNameUnverändertePunkte;

			Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
			dlg.FileName = s;
			dlg.Title = "Datei mit den unveränderten, aber benutzten Punkten";
			dlg.InitialDirectory = this.StreamProvider.Directory;
			dlg.Filter = "NAS-Daten (*.xml)|*.xml";
			if (dlg.ShowDialog().Value)
			{
				this.Config.DateiNameUnverändertePunkte = dlg.FileName;
				this._IsAusgabeDateiTested = true;
			}
			else
			{
				this._IsAusgabeDateiTested = false;
			}
			return this._IsAusgabeDateiTested;
		}

		/// <summary>
		/// Starts an empty output extract that copies version, success flag, order number and
		/// direct recipient from the stock. It takes programme name and licensee from this model,
		/// and it copies the coordinate systems.
		/// </summary>
		void ErzeugeBestandAbgabe()
		{
			this.BestandAbgabe = new AX_Bestandsdatenauszug();
			this.BestandAbgabe.GeoInfoDokVersion = this.BestandVorhanden.GeoInfoDokVersion;
			this.BestandAbgabe.MainProgrammAndVersion = this.ProgrammName;
			this.BestandAbgabe.Lizenznehmer = this.Lizenznehmer;
			this.BestandAbgabe.Erläuterung = "";
			this.BestandAbgabe.Erfolgreich = this.BestandVorhanden.Erfolgreich;
			this.BestandAbgabe.Antragsnummer = this.BestandVorhanden.Antragsnummer;
			this.BestandAbgabe.EmpfängerDirekt = this.BestandVorhanden.EmpfängerDirekt;
			this.ErzeugeBestandAbgabe_HoleKoordinatensystem();
			SammelComment = this.BestandAbgabe.AddComment(" ");
		}

		void ErzeugeBestandAbgabe_HoleKoordinatensystem()
		{
			IAA_Koordinatenreferenzsystemangaben angaben, angaben1;
			string s;
			// Copies each stock coordinate system, with its number of decimals and its standard
			// flag; a stock with crsCount 0 adds none.
			for (int i = 0; i <= this.BestandVorhanden.crsCount - 1; i++)
			{
				s = this.BestandVorhanden.getCrsByIndex(i);
				angaben = this.BestandVorhanden.getKoordinatenSystemByCrs(s);
				angaben1 = this.BestandAbgabe.AddKoordinatensystem(s);
				angaben1.anzahlDerNachkommastellen = angaben.anzahlDerNachkommastellen;
				angaben1.standard = angaben.standard;
			}

		}

		/// <summary>
		/// Writes the whole BestandAbgabe, even when AnzahlUnveränderterPunkte is 0, so the file
		/// then holds only the header part and the collection comment.
		/// </summary>
		internal void AusgabeAltbestand()
		{
			StreamWriter writer = new StreamWriter(this.Config.DateiNameUnverändertePunkte);
			writer.Write(BestandAbgabe.Write_XML());
			writer.Dispose();
			ShowMessageBox("Ausgabe NAS-ERH BA", AnzahlUnveränderterPunkte + " benutzte, aber unveränderte Punkte erfolgreich geschrieben.");
		}

		/// <summary>
		/// Only these seven object kinds are written to NAS. Any other value, including a blank
		/// kind, returns false: such a point goes into neither XML file, though it still appears in
		/// the report list.
		/// </summary>
		internal bool IsPunktMitObjektart(string sLine)
		{
			switch (sLine)
			{
				case "11003":
				case "13001":
				case "13002":
				case "13003":
				case "31005":
				case "51011":
				case "61009":
					return true;
				default:
					return false;
			}
		}

		internal static ALKIS_Punkt ErzeugeAlkisPunkt(string sLine)
		{
			return new ALKIS_Punkt(sLine);
		}

		/// <summary>
		/// Besides parsing, stamps the office key and the current standard coordinate system onto
		/// the point. In NRW mode it also sets Anlass to "000000". T040 expects Lagestatus
		/// "ETRS89_UTM32" from the fixture config.
		/// </summary>
		internal static ALKIS_Punkt ErzeugeAlkisPunktAusString(string sLine, ConfigNASPunktausgabe config)
		{
			ALKIS_Punkt p = CSVNAS_Model.ErzeugeAlkisPunkt(sLine);
			p.ZuständigeStelleAbmarkung = config.Dienststellenschlüssel;
			p.Lagestatus = config.StandardKoordinatenSystem;
			if(config.NRW)
			{
				p.Anlass = "000000";
			}
			return p;
		}

		public void Close()
		{
			this.SerializeConfig();
		}

		public string Lizenznehmer
		{
			get
			{
				return this._Lizenznehmer;
			}
			set
			{
				// Keeps only characters whose code is 32 or more, so tabs, CR and LF are dropped;
				// "Amt\r\n" becomes "Amt". A character on which Asc throws is written to the
				// console and skipped. A null value throws at value.Length.
				int n = value.Length;
				this._Lizenznehmer = "";
				string s;
				for (int i = 1; i <= n; i++)
				{
					s = FMString.SubStr(value,i, 1);
					s = FMString.SubStr(value, i, 1);
					try
					{
						if (FMString.Asc(s) >= 32)
						{
							this._Lizenznehmer += s;
						}
					}
					catch
					{
						Console.WriteLine("'"+s+"'");
					}
				}
			}
		}

		public string ProgrammName
		{
			get
			{
				return this._ProgrammName;
			}
			set
			{
				this._ProgrammName = value;
			}
		}

		public string Ermittlepasswort(string fileName)
		{
			return "";
		}

		public void SchreibeStatusZeile1(string message)
		{

		}

		public void SchreibeStatusZeile(string message)
		{
			_SchreibeStatusZeile(message);
		}

		/// <summary>
		/// Prepends, so the newest message stays on top: after "A" and then "B", StatusZeile reads
		/// "B\r\nA\r\n" followed by whatever it held before.
		/// </summary>
		public static void _SchreibeStatusZeile(string message)
		{
			CSVNAS_Model._Config.StatusZeile = message + "\r\n" + CSVNAS_Model._Config.StatusZeile;
		}

		public void SetUseWaitCursor(bool state)
		{

		}

		public void InitProgressBar(int startwert, int endwert, int schritt)
		{
			this.Config.ProgressbarStartwert = startwert;
			this.Config.ProgressbarEndwert = endwert;
			this.Config.ProgressbarWert = schritt;

		}

		public void ShowMessageBox(string titel, string meldung)
		{
			_ShowMessageBox(titel, meldung, 1000);
		}

		public void ShowMessageBox(string titel, string meldung, int timeout)
		{
			_ShowMessageBox(titel, meldung, timeout);
		}

		public static void _ShowMessageBox(string titel, string meldung)
		{
			_ShowMessageBox(titel, meldung, 1000);
		}
		/// <summary>
		/// The messenger carries only the message key, so the receiver must read the title, text
		/// and timeout from the static properties set just before. The same text is also added to
		/// the status line.
		/// </summary>
		public static void _ShowMessageBox(string titel, string meldung, int timeout)
		{
			MessageTitel = titel;
			MessageMeldung = meldung;
			MessageTimeout = timeout;
			Messenger.Default.Send<string>(GCR_CsvNachNasErhMessages.ShowMessageBox);
			_SchreibeStatusZeile(MessageTitel + ": " + MessageMeldung);
		}

		public static string MessageTitel { get; set; }
		public static string MessageMeldung { get; set; }
		public static int MessageTimeout { get; set; }

		public ILogFile LogFile
		{
			get { return this._LogFile; }
		}


		internal void GebeAnlageD_Aus()
		{
			LeseMessergebnisse();
			AbschnittD = new AbschnittD();
			AbschnittD.GBNr = this.StreamProvider.GbNr;
			ListeD_SchleifeÜberAlkisSPunkte();
			IGenericPrinter printer = new PDFPrinter();
			printer.Init();
			((IAnlage8Seite)AbschnittD).Print(printer);
			if (WarEinrechnen)
			{
				AbschnittI I = new AbschnittI();
				I.GBNr = this.StreamProvider.GbNr;
				I.AnzahlDefinierterBedingungen = AnzahlEinrechnen;
				I.AnzahlDerEingerechnetenBedingungen = AnzahlEinrechnen;
				I.MaximaleAbweichung = MaximaleAbweichung;
				I.MaxPKN = MaxPKN;
				((IAnlage8Seite)I).Print(printer);
			}

			// Retries Finish for as long as the user answers Yes after a failure. A No leaves IsOK
			// false, and then the file is not offered for display. A successful Finish is opened
			// through the shell's file association.
			string s = StreamProvider.GetAnlageDFileName(WarEinrechnen);
			bool IsOK = false;
			while (true)
			{
				try
				{
					printer.Finish(s);
					IsOK = true;
				}
				catch
				{
					if (FrageJaNein("Die Datei \r\n" + s + "kann nicht erzeugt werden. Bitte schließen."))
					{
						continue;
					}
				}
				break;
			}
			if (IsOK)
			{
				if (FrageJaNein("Anzeigen \r\n" + s))
				{
					System.Diagnostics.Process p = new System.Diagnostics.Process();
					p.StartInfo.FileName = s;
					p.Start();
				}
			}
		}

		/// <summary>
		/// The Yes/No question of the report, a WPF message box; true for Yes.
		/// </summary>
		static bool FrageJaNein(string frage)
		{
			return System.Windows.MessageBox.Show(frage, "Frage", MessageBoxButton.YesNo) == MessageBoxResult.Yes;
		}

		/// <summary>
		/// Starts a fresh table each time. Adjustment results are read before GNSS results; since
		/// the first entry for a PKN wins, a point found in both keeps its adjustment values with
		/// IsGNSSPunkt false.
		/// </summary>
		void LeseMessergebnisse()
		{
			AusgleichPunkte = new Dictionary<string, AusgleichPunkt>();
			if (this.StreamProvider.IsAusgleichung)
			{
				StreamReader sr = this.StreamProvider.ErgebnisAusgleichungStreamReader;
				LeseAusgleichPunkte(sr, false);
				sr.Dispose();
				sr = null;
			}
			if (this.StreamProvider.IsGNSSMessung)
			{
				StreamReader sr = this.StreamProvider.ErgebnisGNSSMessungStreamReader;
				LeseAusgleichPunkte(sr, true);
				sr.Dispose();
				sr = null;
			}
		}

		/// <summary>
		/// One AusgleichPunkt per line, keyed by its PKN. A duplicate PKN is ignored, and
		/// IsGNSSPunkt is set only on the entry actually added.
		/// </summary>
		void LeseAusgleichPunkte(StreamReader ergebnisAusgleichungStreamReader, bool isGNSS)
		{
			while (!ergebnisAusgleichungStreamReader.EndOfStream)
			{
				string s = ergebnisAusgleichungStreamReader.ReadLine();
				AusgleichPunkt p = new AusgleichPunkt(s);
				if (!AusgleichPunkte.ContainsKey(p.PKN))
				{
					AusgleichPunkte.Add(p.PKN, p);
					p.IsGNSSPunkt = isGNSS;
				}
			}
		}

		/// <summary>
		/// Resets the report counters before walking every CSV point, including those whose object
		/// kind was not written to NAS.
		/// </summary>
		void ListeD_SchleifeÜberAlkisSPunkte()
		{
			WarEinrechnen = false;
			AnzahlEinrechnen = 0; ;
			MaximaleAbweichung = 0;
			MaxPKN = "~";
			foreach (ALKIS_Punkt alkisPunkt in AlleAlkisPunkte.Values)
			{
				LeseEinzelnenAlkisPunkt(alkisPunkt);
			}
		}

		/// <summary>
		/// Builds one report row. A blank object kind (five spaces) is shown as "13003", and the
		/// point's old GST is blanked. Stock points held in the coordinate cadastre take their old
		/// coordinates from the values saved by the comparison step. Every other point counts as
		/// new.
		/// </summary>
		void LeseEinzelnenAlkisPunkt(ALKIS_Punkt cSVPunkt)
		{
			PunktVPListe vPPunkt = PunktVPListe.GetDefault();
			vPPunkt.PKN = GCR60Util.JustierePKZ(cSVPunkt.PKN);
			this.AbschnittD.ListeDerVPPunkte.Add(vPPunkt);
			vPPunkt.Vermarkung = cSVPunkt.Vermarkung;
			if (cSVPunkt.Objektart == "     ")
			{
				vPPunkt.ObjektArt = "13003";
				cSVPunkt._GST_A = "    ";
			}
			else
			{
				vPPunkt.ObjektArt = cSVPunkt.Objektart;
			}
			vPPunkt.OstAusgleichung = cSVPunkt.Rechts;
			vPPunkt.NordAusgleichung = cSVPunkt.Hoch;
			if (cSVPunkt.IsBestandsPunkt)
			{
				if (cSVPunkt.IsKoordinatenkataster)
				{
					vPPunkt.OstNachweis = cSVPunkt._Rechts_A;
					vPPunkt.NordNachweis = cSVPunkt._Hoch_A;
					vPPunkt.IsNachweis = true;
				}
			}
			else
			{
				vPPunkt.IsNeu = true;
			}
			if (AusgleichPunkte.ContainsKey(cSVPunkt.PKN))
			{
					BehandleAusgeglicheneOderGNSSPunkte(cSVPunkt, vPPunkt);
			}
			else
			{
				// Without adjustment data, a point with stored reference coordinates gets limit
				// 0.06. Any other point uses its CSV coordinates on both sides with limit 0; it is
				// marked as target only when its object kind is not blank.
				if (vPPunkt.IsNachweis)
				{
					vPPunkt.Grenzwert = 0.06;
				}
				else
				{
					vPPunkt.OstNachweis = cSVPunkt.Rechts;
					vPPunkt.NordNachweis = cSVPunkt.Hoch;
					vPPunkt.IsSoll = cSVPunkt.Objektart != "     ";
					vPPunkt.IsNeu = true;
					vPPunkt.Grenzwert = 0;
				}
			}
		}

		/// <summary>
		/// Chooses the limit from the kind of point. A stock point in the cadastre takes the
		/// adjusted coordinates: object kind "13001" gets 0.04, and becomes a control point when
		/// GST is "2000" and the result is from GNSS; any other kind gets 0.06. A stock point
		/// outside the cadastre, and a new point whose original status is not "1000", use the
		/// result's standard deviation and are checked for a deviation.
		/// </summary>
		void BehandleAusgeglicheneOderGNSSPunkte(ALKIS_Punkt cSVPunkt, PunktVPListe vPPunkt)
		{
			bool Abweichung = false;
			AusgleichPunkt aP = this.AusgleichPunkte[cSVPunkt.PKN];
			vPPunkt.IsAusgleichung = true;
			if (cSVPunkt.IsBestandsPunkt)

			{
				if (cSVPunkt.IsKoordinatenkataster)
				{
					vPPunkt.OstAusgleichung = aP.Rechts;
					vPPunkt.NordAusgleichung = aP.Hoch;
					if (cSVPunkt.Objektart == "13001")
					{
						if (cSVPunkt.GST == "2000" && aP.IsGNSSPunkt)
						{
							vPPunkt.IsKontrollpunkt = true;
						}
						vPPunkt.Grenzwert = 0.04;
					}
					else
					{
						vPPunkt.Grenzwert = 0.06;
					}
				}
				else
				{
					Abweichung = true;
					vPPunkt.IsNeu = true;
					vPPunkt.Grenzwert = aP.Standardabweichung;
				}
			}
			else
			{
				vPPunkt.OstNachweis = cSVPunkt.Rechts;
				vPPunkt.NordNachweis = cSVPunkt.Hoch;
				vPPunkt.OstAusgleichung = aP.Rechts;
				vPPunkt.NordAusgleichung = aP.Hoch;
				vPPunkt.IsNeu = true;
				vPPunkt.Grenzwert = 0.04;
				if (cSVPunkt.koordinatenstatusOrig == "1000")
				{
					vPPunkt.IsSoll = true;
					vPPunkt.Grenzwert = 0.04;
				}
				else
				{
					vPPunkt.IsSoll = false;
					vPPunkt.Grenzwert = aP.Standardabweichung;
					Abweichung = true;
				}
			}
			// A result with fewer than 3 observations, for example 2, is not shown as adjusted,
			// though its coordinates are still used.
			if (aP.NumObservations < 3)
			{
				vPPunkt.IsAusgleichung = false;
			}

			// For a point with a deviation that is not a control point and whose coordinates
			// differ: dR 0.03 and dH 0.04 give dS 0.05. That becomes the new maximum if it beats
			// the current one, and sets MaxPKN because it is above 0.04. It is printed to the
			// console because it is above 0.02. Every such point increments AnzahlEinrechnen and
			// is marked as a condition.
			if (Abweichung)
			{
				if(!vPPunkt.IsKontrollpunkt)
				{
					if(aP.Rechts != cSVPunkt.Rechts || aP.Hoch != cSVPunkt.Hoch)
					{
						var dR = aP.Rechts - cSVPunkt.Rechts;
						var dH = aP.Hoch - cSVPunkt.Hoch;
						var dS = System.Math.Sqrt(System.Math.Pow(dR,2)+ System.Math.Pow(dH, 2));
						if(dS>this.MaximaleAbweichung)
						{
							this.MaximaleAbweichung = dS;
							if (dS > 0.04)
							{
								this.MaxPKN = cSVPunkt.PKN;
							}
						}
						if(dS>0.02)
						{
							Console.WriteLine("A " + cSVPunkt.PKN + " " + dS.ToString("F3"));
							Console.WriteLine("R CSV:" + cSVPunkt.Rechts.ToString("F3") + " A:" + aP.Rechts.ToString("F3") + " " + dR.ToString("F3"));
							Console.WriteLine("H CSV:" + cSVPunkt.Hoch.ToString("F3") + " A:" + aP.Hoch.ToString("F3") + " " + dH.ToString("F3"));
						}
						WarEinrechnen = true;
						AnzahlEinrechnen++;
						vPPunkt.IsBedingung = true;
					}
				}
			}
		}

		/// <summary>
		/// Resets all per-run dictionaries and the counter, then builds a new change order from the
		/// settings. It parses the whole CSV, links assigned points, and writes the file only when
		/// at least one point was added. Returns the number of new or altered points.
		/// </summary>
		internal int ProduceXml()
		{
			Bestandspunkte = new Dictionary<string, IAX_Punkte>();
			AlkisPunkteMitZugeordnetemPunkt = new Dictionary<string, ALKIS_Punkt>();
			AlleAlkisPunkte = new Dictionary<string, ALKIS_Punkt>();
			Neupunkte = new Dictionary<string, IAX_Punkte>();
			AnzahlNeuerOderVeränderterPunkte = 0;
			// The output mode must be chosen before points are added. In NRW mode, a stock
			// GeoInfoDok version below 7 selects ErsatzXanaduFüri3; every other case writes in
			// Normal mode.
			if (Config.NRW)
			{
				if (this.BestandVorhanden.GeoInfoDokVersion < 7)
				{
					FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.ErsatzXanaduFüri3;
				}
				else
				{
					FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;
				}
				this.Fortführungsauftrag = new GB_Fortführungsauftrag();
				System.Console.WriteLine("GB_Fortführungsauftrag");
				this.Fortführungsauftrag.empfaenger.Manuell = "Katasteramt";
			}
			else
			{
				FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.Normal;
				this.Fortführungsauftrag = new AX_Fortführungsauftrag();
				System.Console.WriteLine("AX_Fortführungsauftrag");
				this.Fortführungsauftrag.empfaenger.Direkt = true;
			}

			this.Fortführungsauftrag.Lizenznehmer = this.Lizenznehmer;
			this.Fortführungsauftrag.ProgrammName = this.ProgrammName;
			this.Fortführungsauftrag.GeoInfoDokVersion = this.BestandVorhanden.GeoInfoDokVersion;
			AX_Punktort.IstTeilVonÜberPunktkennung = Config.verknüpfungUeberPKZ;
			this.Fortführungsauftrag.profilkennung = Config.profilkennung;
			this.Fortführungsauftrag.antragsnummer = Config.antragsnummer;
			this.Fortführungsauftrag.auftragsnummer = Config.auftragsnummer;
			this.Fortführungsauftrag.geometriebehandlung = Config.geometriebehandlung;
			this.Fortführungsauftrag.MitTemporaeremArbeitsbereich = Config.MitTemporaeremArbeitsbereich;
			this.Fortführungsauftrag.mitObjektenImFortfuehrungsgebiet = Config.MitObjektenImFortführungsGebiet;
			this.Fortführungsauftrag.mitFortfuehrungsnachweis = Config.MitFortfuerungsnachweis;
			// Declares the standard coordinate system with 3 decimals as the standard system of
			// the order.
			this.Fortführungsauftrag.Addcrs(Config.StandardKoordinatenSystem, 3, true);
			StreamReader sr = new StreamReader(Config.Eingabedatei);
			ProduceXMLSchleifeÜberEingabe(sr);
			sr.Dispose();
			BehandleZugeordnetePunkte();
			if (this.AnzahlNeuerOderVeränderterPunkte > 0)
			{
				using (StreamWriter writer = new StreamWriter(Config.Ausgabedatei))
				{
					writer.Write(this.Fortführungsauftrag.WriteXML());
					writer.Dispose();
					ShowMessageBox("Ausgabe NAS-ERH FF", AnzahlNeuerOderVeränderterPunkte + " neue oder veränderte Punkte erfolgreich geschrieben.");
				}
			}
			else
			{
				ShowMessageBox("Ausgabe NAS-ERH FF", "Die Ausgabe war NICHT erfolgreich.\r\nEs war kein Punkt definiert. Mögliche Ursache:\r\nObjektart Grenzpunkt (11003) oder\r\nBes. Gebäudepunkt (31005) nicht vorhanden.");
			}
			// After writing, the global output mode is set to GML for NRW and ALKIS otherwise.
			// Later XML output, such as the unchanged-points file, therefore uses that mode.
			if (Config.NRW)
			{
				FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.GML;
			}
			else
			{
				FM_AA_XmlBase.AusgabeArt = AA_ObjektAusgabeArt.ALKIS;
			}
			return this.AnzahlNeuerOderVeränderterPunkte;
		}

		void ProduceXMLSchleifeÜberEingabe(StreamReader sr)
		{
			SammleAlleEingabepunkte(sr);
			BearbeiteAlleEingabepunkte();
		}

		void BearbeiteAlleEingabepunkte()
		{
			foreach (ALKIS_Punkt alkisPunkt in AlleAlkisPunkte.Values)
			{
				if (IsPunktMitObjektart(alkisPunkt.Objektart))
				{
					ProduceXMLLeseEinzelnenPunkt(alkisPunkt);
				}
				else
				{
					//verschwenden
				}
			}
		}

		/// <summary>
		/// Lines of 5 characters or fewer are skipped. Longer lines are padded with spaces to at
		/// least 105 characters before parsing; longer lines are not cut. A line that fails to
		/// parse is reported on the console and dropped. A later line with the same PKN replaces
		/// the earlier one.
		/// </summary>
		void SammleAlleEingabepunkte(StreamReader sr)
		{
			while (!sr.EndOfStream)
			{
				var s = sr.ReadLine();
				if (s.Length > 5)
				{
					s = s.PadRight(105, ' ');
					try
					{
						ALKIS_Punkt alkisPunkt = ErzeugeAlkisPunktAusString(s, Config);
						AlleAlkisPunkte[alkisPunkt.PKN] = alkisPunkt;
					}
					catch (Exception Ex)
					{
						Console.WriteLine(Ex.Message);
					}
				}
			}

			sr.Close();
		}

		ALKIS_Punkt ProduceXMLLeseEinzelnenPunkt(ALKIS_Punkt alkisPunkt)
		{
			SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN);
			bool istZuProduzierenderPunkt;
			if (this.MitBestand)
			{
				istZuProduzierenderPunkt = ProduceXMLLeseEinzelnenPunkt_MitBestand(alkisPunkt);
			}
			else
			{
				istZuProduzierenderPunkt = true;
			}

			if (istZuProduzierenderPunkt)
			{
				ProduceXMLLeseEinzelnenPunkt_NeuerPunkt(alkisPunkt);
			}

			return alkisPunkt;
		}

		/// <summary>
		/// Keeps an assignment only when the named PKN is also in the CSV; otherwise it is cleared.
		/// Returns true, meaning "write as new", exactly when the PKN is not in the stock. A stock
		/// point is compared and handled here instead.
		/// </summary>
		bool ProduceXMLLeseEinzelnenPunkt_MitBestand(ALKIS_Punkt alkisPunkt)
		{
			if (!string.IsNullOrWhiteSpace(alkisPunkt.ZugeordneterPunkt))
			{
				SchreibeStatusZeile("ZugPkt: " + alkisPunkt.ZugeordneterPunkt);
				if (this.AlleAlkisPunkte.ContainsKey(alkisPunkt.ZugeordneterPunkt))
				{
					this.AlkisPunkteMitZugeordnetemPunkt[alkisPunkt.PKN] = alkisPunkt;
				}
				else
				{
					alkisPunkt.ZugeordneterPunkt = "";
				}
			}

			bool istInAltBestandVorhanden = this.IstPunktInAltBestandVorhandenUndMerkeIhn(alkisPunkt);
			if (istInAltBestandVorhanden)
			{
				alkisPunkt.IsBestandsPunkt = true;
				SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " ist alt.");
				ProduceXMLmitBestand(alkisPunkt);
			}

			return !istInAltBestandVorhanden;
		}

		void ProduceXMLLeseEinzelnenPunkt_NeuerPunkt(ALKIS_Punkt alkisPunkt)
		{
			SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " ist neu.");
			Neupunkte[alkisPunkt.PKN] = this.Fortführungsauftrag.AddiereNeuenPunkt(alkisPunkt);
			AnzahlNeuerOderVeränderterPunkte++;

			Config.ProgressbarWert = AnzahlNeuerOderVeränderterPunkte;
		}

		void ProduceXMLmitBestand(ALKIS_Punkt alkisPunkt)
		{
			if (IstPunktGeändert(this.BestandsPunkt, alkisPunkt))
			{
				SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " ist geändert.");
				ÜbernehmeGeändertenPunkt(alkisPunkt);
			}
			else
			{
				SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " ist unverändert.");
				ÜbernehmeBestandspunkt(alkisPunkt);
			}
		}

		bool IstPunktInAltBestandVorhandenUndMerkeIhn(ALKIS_Punkt alkisPunkt)
		{
			return this.IstPunktInAltBestandVorhandenUndMerkeIhn(alkisPunkt.PKN);
		}

		/// <summary>
		/// On a hit, remembers the stock object in BestandsPunkt for the next step and in
		/// Bestandspunkte for the later linking of assigned points.
		/// </summary>
		bool IstPunktInAltBestandVorhandenUndMerkeIhn(string pKN)
		{
			bool Gefunden = false;
			if (this.BestandVorhanden.VermessungspunktePKN.ContainsKey(pKN))
			{
				this.BestandsPunkt = this.BestandVorhanden.VermessungspunktePKN[pKN];
				this.Bestandspunkte[pKN] = this.BestandsPunkt;
				Gefunden = true;
			}
			return Gefunden;
		}

		/// <summary>
		/// The stock object, already updated in place by the comparison, is sent as the altered
		/// point. The same object is recorded in Neupunkte, so assignments link to that object.
		/// </summary>
		void ÜbernehmeGeändertenPunkt(ALKIS_Punkt alkisPunkt)
		{
			if (this.BestandsPunkt.Objektart != alkisPunkt.Objektart)
			{
				Console.WriteLine("Ge  " + this.BestandsPunkt.Objektart + "!=" + alkisPunkt.Objektart + " " + alkisPunkt.PKN);
			}
			this.Fortführungsauftrag.AddiereGeändertenPunkt(this.BestandsPunkt, alkisPunkt);
			Neupunkte[alkisPunkt.PKN] = this.BestandsPunkt;
			this.AnzahlNeuerOderVeränderterPunkte++;

			Config.ProgressbarWert = AnzahlNeuerOderVeränderterPunkte;
		}

		/// <summary>
		/// Writes a numbered comment pair with the old and the new values, then adds every location
		/// of the stock point followed by the point itself. Numbering starts at 0, because the
		/// counter is raised only at the end.
		/// </summary>
		void ÜbernehmeBestandspunkt(ALKIS_Punkt alkisPunkt)
		{
			if (this.BestandsPunkt.Objektart != alkisPunkt.Objektart)
			{
				Console.WriteLine("Be  " + this.BestandsPunkt.Objektart + "!=" + alkisPunkt.Objektart + " " + alkisPunkt.PKN);
			}
			var s = " ";
			this.BestandAbgabe.AddComment(s);
			s = FMString.Str(this.AnzahlUnveränderterPunkte,4) + ". " + this.BestandsPunkt.KurzBezeichnung3Stellig + " " + alkisPunkt.GetCommentString_Alt();
			this.BestandAbgabe.AddComment(s);
			this.SammelComment.AddLine(s);
			s = FMString.Str(this.AnzahlUnveränderterPunkte,4) + ". " + this.BestandsPunkt.KurzBezeichnung3Stellig + " " + alkisPunkt.GetCommentString();
			this.BestandAbgabe.AddComment(s);
			s = " ";
			this.BestandAbgabe.AddComment(s);
			foreach (var item in this.BestandsPunkt.AllePunktorte.Values)
			{
				this.BestandAbgabe.AddFeature(item);
			}
			this.BestandAbgabe.AddFeature(this.BestandsPunkt);
			AnzahlUnveränderterPunkte += 1;
			Config.ProgressbarWert = AnzahlUnveränderterPunkte;
		}

		/// <summary>
		/// A differing object kind only produces a warning; the comparison goes on. The first
		/// location is looked up with the CSV coordinate status, and then without it. If neither is
		/// found, only the marking is compared. The non-short-circuit | is applied to results that
		/// have both already been computed.
		/// </summary>
		internal static bool IstPunktGeändert(IAX_Punkte bestandsPunkt, ALKIS_Punkt alkisPunkt)
		{
			if (bestandsPunkt.Objektart != alkisPunkt.Objektart)
			{
				System.Console.WriteLine("IPG " + bestandsPunkt.Objektart + "!=" + alkisPunkt.Objektart + " " + alkisPunkt.PKN);
				_ShowMessageBox("Prüfen der Objektart", "Alt: " + bestandsPunkt.Objektart + " != Neu: " + alkisPunkt.Objektart + " PKN: " + alkisPunkt.PKN);
			}
			bool IstVermaGeandert = false;
			bool IstOrtGeändert = false;
			_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " PrüfeAufGeändertenPunkt.");
			if (bestandsPunkt.HatVermarkung)
			{
				_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " HatVermarkung.");
				IstVermaGeandert = IstVermarkungGeändert(bestandsPunkt, alkisPunkt);
				if (IstVermaGeandert)
				{
					_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " HatVermarkung geändert.");
				}
			}
			_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " SetzeErstenPunktort I." + alkisPunkt.koordinatenstatus);
			if (bestandsPunkt.SetzeErstenPunktort(CSVNAS_Model._Config.StandardKoordinatenSystem, alkisPunkt.koordinatenstatus))
			{
				_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " PrüfePunktort I");
				IstOrtGeändert = IstPunktortGeändert(bestandsPunkt.AktuellerPunktort, alkisPunkt);
				if (IstOrtGeändert)
				{
					_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " PrüfePunktort I geändert.");
				}
			}
			else
			{
				_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " SetzeErstenPunktort II.");
				if (bestandsPunkt.SetzeErstenPunktort(CSVNAS_Model._Config.StandardKoordinatenSystem))
				{
					_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " PrüfePunktort II");
					IstOrtGeändert = IstPunktortGeändert(bestandsPunkt.AktuellerPunktort, alkisPunkt);
					if (IstOrtGeändert)
					{
						_SchreibeStatusZeile("Aus CSV: " + alkisPunkt.PKN + " PrüfePunktort II geändert.");
					}
				}
			}
			bool IstPunktGeändert = IstVermaGeandert | IstOrtGeändert;
			return IstPunktGeändert;
		}

		/// <summary>
		/// Compares the marking and, for object kind "11003", the first character of BZA. Each
		/// difference saves the old value in the CSV point's _A field and writes the new value into
		/// the stock object. With the test fixture, stored marking "1000" against CSV "1234"
		/// returns true and leaves "1234" in the stock point.
		/// </summary>
		internal static bool IstVermarkungGeändert(IAX_Punkte bestandsPunkt, ALKIS_Punkt alkisPunkt)
		{
			bool IstPunktGeändert = false;
			if (bestandsPunkt.Abmarkung != alkisPunkt.Vermarkung)
			{
				alkisPunkt._Vermarkung_A = bestandsPunkt.Abmarkung;
				bestandsPunkt.Abmarkung = alkisPunkt.Vermarkung;
				IstPunktGeändert = true;
			}
			if (bestandsPunkt.Objektart == "11003")
			{
				AX_Grenzpunkt grenzpunkt;
				grenzpunkt = (AX_Grenzpunkt)bestandsPunkt;
				if (grenzpunkt.BZA.Substring(0, 1) != alkisPunkt.BZA.Substring(0, 1))
				{
					alkisPunkt._BZA_A = grenzpunkt.BZA;
					grenzpunkt.BZA = alkisPunkt.BZA;
					return true;
				}
			}
			return IstPunktGeändert;
		}

		/// <summary>
		/// Both checks always run, so coordinate and quality updates are both applied before the
		/// results are combined.
		/// </summary>
		internal static bool IstPunktortGeändert(IAX_Punktort punktort, ALKIS_Punkt alkisPunkt)
		{
			bool IstPunktortKoordineGeändert = IstPunktortKoordinateGeändert(punktort, alkisPunkt);
			bool IstQualitätGeändert = IstPunktortQualitätGeändert(punktort, alkisPunkt);
			IstPunktortKoordineGeändert |= IstQualitätGeändert;
			return IstPunktortKoordineGeändert;


		}

		/// <summary>
		/// A blank original status means the CSV coordinates are measured. Each axis is replaced
		/// when it differs by more than 0.00001. For example, 388189.974 against 388189.925 differs
		/// by 0.049 and is replaced.
		/// </summary>
		internal static bool IstPunktortKoordinateGeändert(IAX_Punktort punktort, ALKIS_Punkt alkisPunkt)
		{
			bool IstPunktortKoordineGeändert = false;
			switch (alkisPunkt.koordinatenstatusOrig)
			{
				case "    ":
					if (Math.Abs(punktort.Rechts - alkisPunkt.Rechts) > 0.00001)
					{
						alkisPunkt._Rechts_A = punktort.Rechts;
						punktort.Rechts = alkisPunkt.Rechts;
						IstPunktortKoordineGeändert = true;
					}
					if (Math.Abs(punktort.Hoch - alkisPunkt.Hoch) > 0.00001)
					{
						alkisPunkt._Hoch_A = punktort.Hoch;
						punktort.Hoch = alkisPunkt.Hoch;
						IstPunktortKoordineGeändert = true;
					}
					break;
				// Any non-blank original status keeps the stock coordinates: they are copied into
				// the CSV point, the stock point is left unchanged and the method returns false.
				case "1000":
				default:
					alkisPunkt._Rechts_A = punktort.Rechts;
					alkisPunkt.Rechts = punktort.Rechts;
					alkisPunkt._Hoch_A = punktort.Hoch;
					alkisPunkt.Hoch = punktort.Hoch;
					break;

			}
			return IstPunktortKoordineGeändert;

		}

		/// <summary>
		/// Each quality field that differs is saved as the old value on the CSV point, overwritten
		/// in the stock location, and counted as a change.
		/// </summary>
		internal static bool IstPunktortQualitätGeändert(IAX_Punktort punktort, ALKIS_Punkt alkisPunkt)
		{
			bool IstPunktortQualitätGeändert;
			IstPunktortQualitätGeändert = false;
			if (punktort.GST != alkisPunkt.GST)
			{
				alkisPunkt._GST_A = punktort.GST;
				punktort.GST = alkisPunkt.GST;
				IstPunktortQualitätGeändert = true;
			}
			if (punktort.herkunft != alkisPunkt.herkunft)
			{
				alkisPunkt._herkunft_A = punktort.herkunft;
				punktort.herkunft = alkisPunkt.herkunft;
				IstPunktortQualitätGeändert = true;
			}
			// An LZK of a single space in the CSV means "not given" and leaves the stored value in
			// place.
			if (alkisPunkt.LZK != " ")
			{
				if (punktort.LZK != alkisPunkt.LZK)
				{
					alkisPunkt._LZK_A = punktort.LZK;
					punktort.LZK = alkisPunkt.LZK;
					IstPunktortQualitätGeändert = true;
				}
			}
			// Compares with the status key of the stored value, but saves and writes through KST.
			if (punktort.koordinatenstatus.Schlüssel != alkisPunkt.koordinatenstatus)
			{
				alkisPunkt._koordinatenstatus_A = punktort.KST;
				punktort.KST = alkisPunkt.koordinatenstatus;
				IstPunktortQualitätGeändert = true;
			}
			return IstPunktortQualitätGeändert;

		}

		/// <summary>
		/// Looks up the office by joining land and office number; for example, "12" and "0065" give
		/// the key "120065".
		/// </summary>
		internal static string GetOrgname(ALKIS_Punkt alkisPunkt)
		{
			string orgname = "";
			AX_Dienststelle d = AX_Dienststelle.getDienststelleByKey(alkisPunkt.ZuständigeStelleLand + alkisPunkt.ZuständigeStelleStelle);
			orgname = d.Name;
			return orgname;
		}

		/// <summary>
		/// For each assigned pair, both objects are looked up in Bestandspunkte first and in
		/// Neupunkte second. If the assigned point is in neither, the pair is skipped.
		/// </summary>
		void BehandleZugeordnetePunkte()
		{
			IAX_Punkte pkt1 = null;
			IAX_Punkte pkt2 = null;
			bool IsOK = false;
			foreach (ALKIS_Punkt alkisPunkt in this.AlkisPunkteMitZugeordnetemPunkt.Values)
			{
				IsOK = true;
				if (Bestandspunkte.ContainsKey(alkisPunkt.ZugeordneterPunkt))
				{
					pkt2 = Bestandspunkte[alkisPunkt.ZugeordneterPunkt];
				}
				else
				{
					if (Neupunkte.ContainsKey(alkisPunkt.ZugeordneterPunkt))
					{
						pkt2 = Neupunkte[alkisPunkt.ZugeordneterPunkt];
					}
					else
					{
						IsOK = false;
					}
				}
				if (IsOK)
				{
					if (Bestandspunkte.ContainsKey(alkisPunkt.PKN))
					{
						pkt1 = Bestandspunkte[alkisPunkt.PKN];
					}
					else
					{
						if (Neupunkte.ContainsKey(alkisPunkt.PKN))
						{
							pkt1 = Neupunkte[alkisPunkt.PKN];
						}
					}
					// Boundary points of kind "11003" point to another "11003". A kind "13002"
					// point is linked both ways to a "13001" or "13003" partner; other
					// combinations are left unlinked.
					if (pkt1.Objektart == "11003")
					{
						AX_Grenzpunkt gP1;
						gP1 = (AX_Grenzpunkt)pkt1;
						if (pkt2.Objektart == "11003")
						{
							gP1.zeigtAuf = (AX_Grenzpunkt)(pkt2);
						}
					}
					if (pkt1.Objektart == "13002")
					{
						AX_Sicherungspunkt sP1;
						sP1 = (AX_Sicherungspunkt)pkt1;
						if (pkt2.Objektart == "13001")
						{
							AX_Aufnahmepunkt aP;
							aP = (AX_Aufnahmepunkt)(pkt2);
							sP1.gehoertZu = aP;
							aP.hat = sP1;
						}
						if (pkt2.Objektart == "13003")
						{
							AX_SonstigerVermessungspunkt aP;
							aP = (AX_SonstigerVermessungspunkt)(pkt2);
							sP1.beziehtSichAuf = aP;
							aP.hat = sP1;
						}
					}
				}
			}
		}

		void Initialize_ConfigPfad()
		{
			// Directory.CreateDirectory does nothing if the folder already exists, so this is
			// called on every start.
			string s = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\PelroTro\GCR CSV NAS";
			Directory.CreateDirectory(s);
			this.ConfigFileName = s + @"\ConfigNASPunktausgabe.xml";
		}

		/// <summary>
		/// Falls back to fresh settings when no file exists or reading fails. It clears the status
		/// line, adds the seven fixed coordinate systems and resets the progress bar. Only then
		/// does it publish the settings as the static _Config.
		/// </summary>
		void Initialize_Config()
		{
			if (!this.DeserializeConfig())
			{
				this.SetNewConfig();
			}
			this.Config.StatusZeile = "";
			Config.ListeLagestaten.Add("ETRS89_UTM32");
			Config.ListeLagestaten.Add("ETRS89_UTM33");
			Config.ListeLagestaten.Add("ETRS89_UTM34");
			Config.ListeLagestaten.Add("DE_DHDN_3GK2_NW101");
			Config.ListeLagestaten.Add("DE_DHDN_3GK3_NW101");
			Config.ListeLagestaten.Add("DE_DHDN_3GK2_NW177");
			Config.ListeLagestaten.Add("DE_DHDN_3GK3_NW177");
			this.Config.ProgressbarStartwert = 0;
			this.Config.ProgressbarEndwert = 100;
			this.Config.ProgressbarWert = 0;
			CSVNAS_Model._Config = Config;
		}

		/// <summary>
		/// Clears Ausgabedatei after loading, so the output name is always derived again from the
		/// input. Errors are sent through the messenger directly, because _ShowMessageBox would
		/// write to the status line of _Config, which is still null at this point. The method then
		/// returns false.
		/// </summary>
		bool DeserializeConfig()
		{
			bool IsOK = false;
			StreamReader txtReader = null;
			try
			{
				XmlSerializer configDeserializer = new XmlSerializer(typeof(ConfigNASPunktausgabe));
				if (File.Exists(this.ConfigFileName))
				{
					txtReader = new StreamReader(this.ConfigFileName);
					this.Config = (ConfigNASPunktausgabe)configDeserializer.Deserialize(txtReader);
					Config.Ausgabedatei = "";
					IsOK = true;
				}
				else
				{
					IsOK = false;
				}
			}
			catch (Exception Ex)
			{
				MessageTitel = "CSVNAS_MODEL.DESERIALIZECONFIG";
				MessageMeldung = Ex.Message;
				MessageTimeout = 0;
				Messenger.Default.Send<String>(GCR_CsvNachNasErhMessages.ShowMessageBox);
			}
			finally
			{
				if (txtReader != null)
				{
					txtReader.Dispose();
				}
				txtReader = null;
			}
			return IsOK;
		}

		public void SetNewConfig()
		{
			this.Config = new ConfigNASPunktausgabe();
			this.Config.Initialize();
		}

		/// <summary>
		/// Overwrites the settings file. A failure is shown to the user and not rethrown, so Close
		/// and DoStart continue.
		/// </summary>
		internal void SerializeConfig()
		{
			StreamWriter txtWriter = null;
			XmlSerializer configserializer;
			try
			{
					configserializer = new XmlSerializer(typeof(ConfigNASPunktausgabe));
					txtWriter = new StreamWriter(this.ConfigFileName);
					configserializer.Serialize(txtWriter, this.Config);
			}
			catch (Exception exc)
			{
				this.ShowMessageBox("Schreibe Config-Datei", exc.ToString());
			}
			finally
			{
				if (txtWriter != null)
				{
					txtWriter.Dispose();
				}
				txtWriter = null;
				configserializer = null;
			}

		}
		/// <summary>
		/// There is no setup method: tests that need the fixture lines or the static _Config call
		/// Init themselves. Because Init sets CSVNAS_Model._Config, the static comparison helpers
		/// can be tested without loading a settings file.
		/// </summary>
		[TestFixture]
		public sealed class CSVNAS_ModelTests
		{
			CSVNAS_Model CSVNAS_ModelTest;

			string EingabeZeile1;
			string EingabeZeile2;
			string EingabeZeile3;
			ALKIS_Punkt AlkisPunkt;
			ConfigNASPunktausgabe Config;
			AX_Grenzpunkt AX_Grenzpunkt;
			AX_PunktortTA AX_PunktortTA;

			ICSVNAS_Model_StreamProvider StreamProvider;

			public void Init()
			{
				StreamProvider = new CSVNAS_Model_StreamProvider();
				CSVNAS_ModelTest = CSVNAS_Model.getInstance(StreamProvider);
				// The three lines share one layout. The first has a blank seventh field and "1020"
				// in the eighth; the second has "1000" and a blank; the third has both blank. All
				// three are expected to give koordinatenstatus "1000".
				EingabeZeile1 = "333885832500129;33388189,925;5832616.613;11003;1234;2200;    ;1020;89;INS;0065;12;1 1000";
				EingabeZeile2 = "334105831500531;33410275,071;5831191,290;11003;1000;2200;1000;    ;89;INS;0060;12 0  000";
				EingabeZeile3 = "334105831500531;33410275,071;5831191,290;11003;1000;2200;    ;    ;89;INS;0060;12 0  000";
				Config = new ConfigNASPunktausgabe();
				Config.StandardKoordinatenSystem = "ETRS89_UTM32";
				CSVNAS_Model._Config = Config;
			}

			[Test]
			public void T001_ArgumentNullException_()
			{
				// TestAufDelimiter is expected to reject null with ArgumentNullException, to
				// return false for "3", and to return true for full semicolon lines, with or
				// without an explicit delimiter.
				Assert.Throws<ArgumentNullException>(_ArgumentNullException_);
			}

			void _ArgumentNullException_()
			{
				CSVNAS_Model_StreamProvider.TestAufDelimiter(null);
			}

			[Test]
			public void T011_TestAufDelimiter_False()
			{
				Assert.That(CSVNAS_Model_StreamProvider.TestAufDelimiter("3"), Is.False);
			}

			[Test]
			public void T012_TestAufDelimiter_True()
			{
				Assert.That(CSVNAS_Model_StreamProvider.TestAufDelimiter("333585807501376;33358453,830;5807855,966;31005;9500;2100;1000;3000;89;INS;0069;12;1  000"), Is.True);
			}

			[Test]
			public void T013_TestAufDelimiter_True()
			{
				Assert.That(CSVNAS_Model_StreamProvider.TestAufDelimiter("333885832500129;33388189,925;5832616,613;11003;1234;2200;4000;1020;89;INS;0065;12;1 1000", ";"), Is.True);
			}

			[Test]
			public void T014_TesteAufDelimiter2_True()
			{
				Init();
				Assert.That(CSVNAS_Model_StreamProvider.TestAufDelimiter(EingabeZeile1, ";"), Is.True);
			}

			[Test]
			public void T021_PrüfeEingabedatei_ArgumentNullException()
			{
				Assert.Throws<ArgumentNullException>(_PrüfeEingabedatei_ArgumentNullException);
			}

			void _PrüfeEingabedatei_ArgumentNullException()
			{
				Assert.That(StreamProvider.PrüfeEingabedatei(), Is.True);
			}

			[Test]
			public void T022_PrüfeEingabedatei_LeererParameter()
			{
				// Relies on ÜbernehmeEingabeDatei leaving the button flag untouched when the
				// provider refuses an empty name.
				CSVNAS_Model csvNAS_Model = CSVNAS_Model.getInstance(StreamProvider);
				csvNAS_Model.Config.pbOKEnabled = false;
				Assert.That(csvNAS_Model.ÜbernehmeEingabeDatei(""), Is.False);
				Assert.That(csvNAS_Model.Config.pbOKEnabled, Is.False);

			}

			[Test]
			public void T023_PrüfeEingabedatei_DateiNichtVorhanden()
			{
				CSVNAS_Model csvNAS_Model = CSVNAS_Model.getInstance(StreamProvider);
				// These three tests depend on whether files exist at the given absolute paths, and
				// on their content.
				Assert.That(csvNAS_Model.ÜbernehmeEingabeDatei(@"D:\Dokumentation\GCR-CSV nac NASErh\Nix"), Is.False);
			}

			[Test]
			public void T024_PrüfeEingabedatei_DateiVorhandenUndNichtKorrekt()
			{
				CSVNAS_Model csvNAS_Model = CSVNAS_Model.getInstance(StreamProvider);
				Assert.That(csvNAS_Model.ÜbernehmeEingabeDatei(@"D:\Dokumentation\GCR-CSV nac NASErh\0307_112083.dum"), Is.False);
			}

			[Test]
			public void T025_PrüfeEingabedatei_DateiVorhandenUndKorrekt()
			{
				CSVNAS_Model csvNAS_Model = CSVNAS_Model.getInstance(StreamProvider);
				Assert.That(csvNAS_Model.ÜbernehmeEingabeDatei(@"D:\Dokumentation\GCR-CSV nac NASErh\0307_112083.txt"), Is.True);
			}

			[Test]
			public void T031_ErzeugeAlkisPunktAusString_PKN3338()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.PKN, Is.EqualTo("333885832500129"));
			}

			[Test]
			public void T032_ErzeugeAlkisPunktAusString_Rechts()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Rechts, Is.EqualTo(388_189.925));
			}

			[Test]
			public void T033_ErzeugeAlkisPunktAusString_Hoch()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Hoch, Is.EqualTo(5_832_616.613));
			}

			[Test]
			public void T034_ErzeugeAlkisPunktAusString_Objektart()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Objektart, Is.EqualTo("11003"));
			}

			[Test]
			public void T035_ErzeugeAlkisPunktAusString_Vermarkung()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Vermarkung, Is.EqualTo("1234"));
			}

			[Test]
			public void T036_ErzeugeAlkisPunktAusString_GST()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.GST, Is.EqualTo("2200"));
			}

			[Test]
			public void T037_ErzeugeAlkisPunktAusString_koordinatenstatus1()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.koordinatenstatus, Is.EqualTo("1000"));
			}

			[Test]
			public void T037_ErzeugeAlkisPunktAusString_koordinatenstatus1Orig()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.koordinatenstatusOrig, Is.EqualTo("    "));
			}

			[Test]
			public void T038_ErzeugeAlkisPunktAusString_koordinatenstatus2()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile2, Config);
				Assert.That(AlkisPunkt.koordinatenstatus, Is.EqualTo("1000"));
			}

			[Test]
			public void T039_ErzeugeAlkisPunktAusString_koordinatenstatus3()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile3, Config);
				Assert.That(AlkisPunkt.koordinatenstatus, Is.EqualTo("1000"));
			}

			[Test]
			public void T040_ErzeugeAlkisPunktAusString_Lagestatus()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Lagestatus, Is.EqualTo("ETRS89_UTM32"));
			}

			[Test]
			public void T041_ErzeugeAlkisPunktAusString_herkunft()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				;
				Assert.That(AlkisPunkt.herkunft, Is.EqualTo("1020"));
			}

			[Test]
			public void T042_ErzeugeAlkisPunktAusString_Neu()
			{
				Init();

				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Neu, Is.True);
			}

			[Test]
			public void T043_ErzeugeAlkisPunktAusString_LZK()
			{
				Init();

            AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.LZK, Is.EqualTo("1"));
			}

			[Test]
			public void T044_ErzeugeAlkisPunktAusString_BZA()
			{
				Init();

				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.BZA, Is.EqualTo("1000"));
			}

			public AX_Grenzpunkt ErzeugeAX_Grenzpunkt()
			{
				const string msg = "\t<AX_Grenzpunkt id=\"DEBBAL6500030II1\">\r\n" +
					"\t\t<identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL6500030II1</identifier>\r\n" +
					"\t\t<lebenszeitintervall>\r\n" +
					"\t\t\t<AA_Lebenszeitintervall>\r\n" +
					"\t\t\t\t<beginnt>2013-01-30T16:15:43Z</beginnt>\r\n" +
					"\t\t\t</AA_Lebenszeitintervall>\r\n" +
					"\t\t</lebenszeitintervall>\r\n" +
					"\t\t<modellart>\r\n" +
					"\t\t\t<AA_Modellart>\r\n" +
					"\t\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n" +
					"\t\t\t</AA_Modellart>\r\n" +
					"\t\t</modellart>\r\n" +
					"\t\t<anlass>000000</anlass>\r\n" +
					"\t\t<punktkennung>333885832500129</punktkennung>\r\n" +
					"\t\t<zustaendigeStelle>\r\n" +
					"\t\t\t<AX_Dienststelle_Schluessel>\r\n" +
					"\t\t\t\t<land>12</land>\r\n" +
					"\t\t\t\t<stelle>0065</stelle>\r\n" +
					"\t\t\t</AX_Dienststelle_Schluessel>\r\n" +
					"\t\t</zustaendigeStelle>\r\n" +
					"\t\t<abmarkung_Marke>1000</abmarkung_Marke>\r\n" +
					"\t\t<sonstigeEigenschaft>Punkt automatisch nummeriert</sonstigeEigenschaft>\r\n" +
					"\t</AX_Grenzpunkt>\r\n";

				return new AX_Grenzpunkt(FM_XmlBase.CreateReader(msg));
			}

			public AX_PunktortTA ErzeugeAX_PunktortTA()
			{
				const string msg = "<AX_PunktortTA xmlns:xlink=\"http://www.isotc211.org/2004/gmd\" xmlns:gmd=\"http://www.isotc211.org/2005/gmd\" xmlns:gml=\"http://www.isotc211.org/2006/gmd\" gml:id=\"DEBBAL65000300lu\">\r\n" +
					"\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL65000300lu</gml:identifier>\r\n" +
					"\t<lebenszeitintervall>\r\n" +
					"\t\t<AA_Lebenszeitintervall>\r\n" +
					"\t\t\t<beginnt>2013-01-30T16:15:43Z</beginnt>\r\n" +
					"\t\t</AA_Lebenszeitintervall> \r\n" +
					"\t</lebenszeitintervall>\r\n" +
					"\t<modellart>\r\n" +
					"\t\t<AA_Modellart>\r\n" +
					"\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n" +
					"\t\t</AA_Modellart>\r\n" +
					"\t</modellart>\r\n" +
					"\t<anlass>000000</anlass>\r\n" +
					"\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL6500030II1\"/>\r\n" +
					"\t<position>\r\n" +
					"\t\t<gml:Point srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"EJ\">\r\n" +
					"\t\t\t<gml:pos>388189.974 5832617.040</gml:pos>\r\n" +
					"\t\t</gml:Point>\r\n" +
					"\t</position>\r\n" +
					"\t<kartendarstellung>TRUE</kartendarstellung>\r\n" +
					"\t<qualitaetsangaben>\r\n" +
					"\t\t<AX_DQPunktort>\r\n" +
					"\t\t\t<herkunft>\r\n" +
					"\t\t\t\t<gmd:LI_Lineage>\r\n" +
					"\t\t\t\t\t<gmd:processStep>\r\n" +
					"\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n" +
					"\t\t\t\t\t\t\t<gmd:description>\r\n" +
					"\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n" +
					"\t\t\t\t\t\t\t</gmd:description>\r\n" +
					"\t\t\t\t\t\t\t<gmd:source>\r\n" +
					"\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n" +
					"\t\t\t\t\t\t\t\t\t<gmd:description>\r\n" +
					"\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>4200</AX_Datenerhebung_Punktort>\r\n" +
					"\t\t\t\t\t\t\t\t\t</gmd:description>\r\n" +
					"\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n" +
					"\t\t\t\t\t\t\t</gmd:source>\r\n" +
					"\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n" +
					"\t\t\t\t\t</gmd:processStep>\r\n" +
					"\t\t\t\t</gmd:LI_Lineage>\r\n" +
					"\t\t\t</herkunft>\r\n" +
					"\t\t</AX_DQPunktort>\r\n" +
					"\t</qualitaetsangaben>\r\n" +
					"</AX_PunktortTA>\r\n";
				return new AX_PunktortTA(FM_XmlBase.CreateReader(msg));
			}

			[Test]
			public void T051_PrüfeAufGeändertenPunkt_TRUE()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_Grenzpunkt = ErzeugeAX_Grenzpunkt();
				Assert.That(CSVNAS_Model.IstPunktGeändert(AX_Grenzpunkt, AlkisPunkt), Is.True);
			}

			[Test]
			public void T052_PrüfeAufGeänderteVermarkung_TRUE()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_Grenzpunkt = ErzeugeAX_Grenzpunkt();
				Assert.That(CSVNAS_Model.IstVermarkungGeändert(AX_Grenzpunkt, AlkisPunkt), Is.True);
			}
			[Test]
			public void T053_GeänderteVermarkung_1234()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_Grenzpunkt = ErzeugeAX_Grenzpunkt();
				CSVNAS_Model.IstVermarkungGeändert(AX_Grenzpunkt, AlkisPunkt);
				Assert.That(AX_Grenzpunkt.Abmarkung, Is.EqualTo("1234"));
			}
			[Test]
			public void T054_GeänderteBZA_1000()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_Grenzpunkt = ErzeugeAX_Grenzpunkt();
				CSVNAS_Model.IstVermarkungGeändert(AX_Grenzpunkt, AlkisPunkt);
				Assert.That(AX_Grenzpunkt.BZA, Is.EqualTo("1000"));
			}

			[Test]
			public void T061_PrüfeAufGeändertenPunktort_TRUE()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(CSVNAS_Model.IstPunktortGeändert(AX_PunktortTA, AlkisPunkt), Is.True);
			}

			[Test]
			public void T062_PrüfeAufGeändertePunktortKoordinate_TRUE()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(CSVNAS_Model.IstPunktortKoordinateGeändert(AX_PunktortTA, AlkisPunkt), Is.True);
			}

			[Test]
			public void T063_GeändertePunktortKoordinateRechts_925()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				// Shows the replacement from 388189.974 to 388189.925, a difference of 0.049, well
				// above 0.00001. T064 and T068 expect the Fix values to follow.
				Assert.That(AX_PunktortTA.Rechts, Is.EqualTo(388_189.974));
				CSVNAS_Model.IstPunktortKoordinateGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.Rechts, Is.EqualTo(388_189.925));
			}

			[Test]
			public void T064_GeändertePunktortKoordinateRechtsFix_925()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				CSVNAS_Model.IstPunktortKoordinateGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.RechtsFix, Is.EqualTo(388_189.925));
			}

			[Test]
			public void T065_AlkisPunktHoch_613()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				Assert.That(AlkisPunkt.Hoch, Is.EqualTo(5_832_616.613));
			}
			[Test]
			public void T066_PunktortKoordinateHoch_040()
			{
				// Does not call Init, because it reads only the XML fixture.
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(AX_PunktortTA.Hoch, Is.EqualTo(5_832_617.040));
			}

			[Test]
			public void T067_GeändertePunktortKoordinateHoch_613()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(AX_PunktortTA.Hoch, Is.EqualTo(5_832_617.040));
				CSVNAS_Model.IstPunktortKoordinateGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.Hoch, Is.EqualTo(5_832_616.613));
			}

			[Test]
			public void T068_GeändertePunktortKoordinateHochFix_613()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(AX_PunktortTA.HochFix, Is.EqualTo(5_832_617.040));
				CSVNAS_Model.IstPunktortKoordinateGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.HochFix, Is.EqualTo(5_832_616.613));
			}

			[Test]
			public void T069_PrüfeAufGeändertePunktortQualität_TRUE()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(CSVNAS_Model.IstPunktortQualitätGeändert(AX_PunktortTA, AlkisPunkt), Is.True);
			}

			[Test]
			public void T071_GeändertePunktortQualitätGST_2200()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				// T071 to T074 each check one field written back by the quality comparison: GST
				// goes from blank to "2200", herkunft from "4200" to "1020", KST from blank to
				// "1000", and LZK from " " to "1".
				Assert.That(AX_PunktortTA.GST, Is.EqualTo("    "));
				CSVNAS_Model.IstPunktortQualitätGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.GST, Is.EqualTo("2200"));
			}
			[Test]
			public void T072_GeändertePunktortQualitätHerkunft_4000()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(AX_PunktortTA.herkunft, Is.EqualTo("4200"));
				CSVNAS_Model.IstPunktortQualitätGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.herkunft, Is.EqualTo("1020"));
			}

			[Test]
			public void T073_GeändertePunktortQualitätkoordinatenstatus_4000()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(AX_PunktortTA.KST, Is.EqualTo("    "));
				CSVNAS_Model.IstPunktortQualitätGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.KST, Is.EqualTo("1000"));
			}
			[Test]
			public void T074_GeändertePunktortQualitätLZK_1()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile1, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA();
				Assert.That(AX_PunktortTA.LZK, Is.EqualTo(" "));
				CSVNAS_Model.IstPunktortQualitätGeändert(AX_PunktortTA, AlkisPunkt);
				Assert.That(AX_PunktortTA.LZK, Is.EqualTo("1"));
			}

			public AX_PunktortTA ErzeugeAX_PunktortTA2()
			{
				const string msg = "<AX_PunktortTA xmlns:xlink=\"http://www.isotc211.org/2004/gmd\" xmlns:gmd=\"http://www.isotc211.org/2005/gmd\" xmlns:gml=\"http://www.isotc211.org/2006/gmd\" gml:id=\"DEBBAL65000300lu\">\r\n" +
					"\t<gml:identifier codeSpace=\"http://www.adv-online.de/\">urn:adv:oid:DEBBAL65000300lu</gml:identifier>\r\n" +
					"\t<lebenszeitintervall>\r\n" +
					"\t\t<AA_Lebenszeitintervall>\r\n" +
					"\t\t\t<beginnt>2013-01-30T16:15:43Z</beginnt>\r\n" +
					"\t\t</AA_Lebenszeitintervall> \r\n" +
					"\t</lebenszeitintervall>\r\n" +
					"\t<modellart>\r\n" +
					"\t\t<AA_Modellart>\r\n" +
					"\t\t\t<advStandardModell>DLKM</advStandardModell>\r\n" +
					"\t\t</AA_Modellart>\r\n" +
					"\t</modellart>\r\n" +
					"\t<anlass>000000</anlass>\r\n" +
					"\t<istTeilVon xlink:href=\"urn:adv:oid:DEBBAL6500030II1\"/>\r\n" +
					"\t<position>\r\n" +
					"\t\t<gml:Point srsName=\"urn:adv:crs:ETRS89_UTM32\" gml:id=\"EJ\">\r\n" +
					"\t\t\t<gml:pos>388189.974 5832617.040</gml:pos>\r\n" +
					"\t\t</gml:Point>\r\n" +
					"\t</position>\r\n" +
					"\t<kartendarstellung>TRUE</kartendarstellung>\r\n" +
					"\t<qualitaetsangaben>\r\n" +
					"\t\t<AX_DQPunktort>\r\n" +
					"\t\t\t<herkunft>\r\n" +
					"\t\t\t\t<gmd:LI_Lineage>\r\n" +
					"\t\t\t\t\t<gmd:processStep>\r\n" +
					"\t\t\t\t\t\t<gmd:LI_ProcessStep>\r\n" +
					"\t\t\t\t\t\t\t<gmd:description>\r\n" +
					"\t\t\t\t\t\t\t\t<AX_LI_ProcessStep_Punktort_Description>Erhebung</AX_LI_ProcessStep_Punktort_Description>\r\n" +
					"\t\t\t\t\t\t\t</gmd:description>\r\n" +
					"\t\t\t\t\t\t\t<gmd:source>\r\n" +
					"\t\t\t\t\t\t\t\t<gmd:LI_Source>\r\n" +
					"\t\t\t\t\t\t\t\t\t<gmd:description>\r\n" +
					"\t\t\t\t\t\t\t\t\t\t<AX_Datenerhebung_Punktort>4200</AX_Datenerhebung_Punktort>\r\n" +
					"\t\t\t\t\t\t\t\t\t</gmd:description>\r\n" +
					"\t\t\t\t\t\t\t\t</gmd:LI_Source>\r\n" +
					"\t\t\t\t\t\t\t</gmd:source>\r\n" +
					"\t\t\t\t\t\t</gmd:LI_ProcessStep>\r\n" +
					"\t\t\t\t\t</gmd:processStep>\r\n" +
					"\t\t\t\t</gmd:LI_Lineage>\r\n" +
					"\t\t\t</herkunft>\r\n" +
					"\t\t</AX_DQPunktort>\r\n" +
					"\t</qualitaetsangaben>\r\n" +
					"</AX_PunktortTA>\r\n";
				return new AX_PunktortTA(FM_XmlBase.CreateReader(msg));
			}

			[Test]
			public void T081_PrüfeAufGeändertePunktortKoordinatenStatus2_TRUE()
			{
				Init();
				AlkisPunkt = CSVNAS_Model.ErzeugeAlkisPunktAusString(EingabeZeile2, Config);
				AX_PunktortTA = ErzeugeAX_PunktortTA2();
				Assert.That(CSVNAS_Model.IstPunktortQualitätGeändert(AX_PunktortTA, AlkisPunkt), Is.True);
			}
		}
	}
}
