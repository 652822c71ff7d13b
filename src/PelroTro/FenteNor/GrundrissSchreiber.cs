/*
 * Writes the Bestandsdatenauszug as DXF drawings, one file for each AutoCAD version in the
 * configuration, each with an HTML log beside it. DoIt walks the versions in order. For each one,
 * a file name is built or asked for, the version is stored on Config, and DXF_Ausgabe fills a
 * drawing. The drawing is then written whole or split by display priority. HtmlLog is replaced for
 * every version, and the public Do handlers and the static NAS_Utility message delegate write into
 * whichever log is current. A failed write stops the remaining versions and the closing notice.
 */
using PelroTro;
using PelroTro.CadBase;
using PelroTro.VelbeTra;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;


namespace PelroTro.FenteNor
    {
	public sealed class GrundrissSchreiber: IGrundrissSchreiber, IDXFSchreiber
		{
		#region//## Variablen ########################################
		private IDXFAusgabeOptionen Config;
		private IAX_Bestandsdatenauszug oBestand;
		private DXFLogDokument HtmlLog;
		#endregion//## Variablen ########################################

		#region//## Konstruktoren/Destruktoren ########################################
		public GrundrissSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug oBestand)
			{
			// The static delegate now points at this instance, so NAS_Utility messages go to its
			// current HtmlLog. Constructing another GrundrissSchreiber redirects them.
			NAS_Utility.DelegateNAS_Utility_SchreibeMeldung = 
				new DelegateFM_SchreibeMeldungCallback(EmpfangeFehlermeldung);
				NAS_Utility.ClearMessage();
			this.Mediator = Mediator;
			this.Config = Config;
			this.oBestand = oBestand;
			}

		#endregion//## Konstruktoren/Destruktoren ########################################

		#region //# Public Interface ########################################
		public IShellMediator Mediator { get; set; }
		public void DoIt()
			{

			// With an empty version list the loop never runs, k stays false and no closing message
			// appears.
			int x = Config.AutoCADVersionen.Count - 1;
			bool k = false;
			for (int i = 0; i <= x; i++)
				{
				k = DoSchreibePunkteAlsDXF_FrageNachDateinamenUndAusgabe(i);
				// A false result, meaning a failed write, skips all later versions. A cancelled
				// dialog returns true, so the loop goes on.
				if (!k)
					{
					break;
					}
				}
			if (k)
				{
				DoSchreibePunkteAlsDXF_Schlussmeldung();
				}
				NAS_Utility.ForceGcCollect();
			}

		#endregion //# Public Interface ########################################

		#region //# Implementation ########################################
		private bool DoSchreibePunkteAlsDXF_FrageNachDateinamenUndAusgabe(int NrDerDXF_Version)
			{
			// Example: DateiNameOhneEndung C:\Proj\Plan, scale 1000, system GK3 and version entry
			// 2004 give C:\Proj\Plan_M1000_GK3_ACAD2004.dxf.
			string DateiName = Config.DateiNameOhneEndung + "_M" + Config.KartenMaßstab.ToString();
			if (Config.AufAnderesSystem)
				{
				DateiName = DateiName + "_" + Config.AnderesSystem;
				}
			else
				{
				DateiName = DateiName + "_" +
				oBestand.StandardKoordinatenSystem;
				}
			// The version is stored on the shared Config before any output, so code reading Config
			// during this pass sees the version being written. Config keeps the last version after
			// DoIt ends.
			Config.AutoCADVersion = Config.AutoCADVersionen[NrDerDXF_Version];
			DateiName = DateiName + "_ACAD" + Config.AutoCADVersionen[NrDerDXF_Version].ToString() + ".dxf";

			DialogResult RetVal;
			if (Config.VorgabeDateinamen)
				{
				RetVal = DialogResult.OK;
				}
			else
				{
				SaveFileDialog SFD = new System.Windows.Forms.SaveFileDialog();
				SFD.FileName = Path.GetFileName(DateiName);
				string DefaultOrdner = Path.GetDirectoryName(DateiName);
				// InitialDirectory is set only when the folder exists.
				if (Directory.Exists(DefaultOrdner))
					{
					SFD.InitialDirectory = DefaultOrdner;
					}
				SFD.Filter = "AutoCAD-Daten (*.dxf)|*.dxf";
				// No overwrite prompt appears when output is split by display priority.
				SFD.OverwritePrompt = !Config.AusgabeNachDarstellungpriorität;
				RetVal = SFD.ShowDialog();
				if (RetVal == DialogResult.OK)
					{
					DateiName = SFD.FileName;
					}
				}

			// true means go on with the next version. It stays true when the dialog is cancelled
			// and otherwise becomes the write result.
			bool BreakIt = true;
			if (RetVal == DialogResult.OK)
				{
				// The finally blocks of the output methods clear the wait cursor again.
				Mediator.SetUseWaitCursor(true);
				BreakIt = DoSchreibePunkteAlsDXF_AusgabeEinerDxfVersion(
					DateiName, NrDerDXF_Version);
				}

			return BreakIt;
			}
		private bool DoSchreibePunkteAlsDXF_AusgabeEinerDxfVersion(string dateiName, int NrDerDXF_Version)
			{
			bool k = false;
			try
				{
				// A new log is created for each version, named after the DXF file plus .LOG.html,
				// for example Plan_M1000_GK3_ACAD2004.dxf.LOG.html.
				HtmlLog = new DXFLogDokument();
				HtmlLog.DateiName = dateiName + ".LOG.html";
				HtmlLog.KopfZeile = GCRNASApplication.GCRNAS_AppName + " " + GCRNASApplication.GCRNAS_Versionsnr;
				HtmlLog.KopfZeile = GCRNASApplication.Lizenznehmer;
				HtmlLog.KopfZeile = "Schreiben der Datei: " + dateiName;
				HtmlLog.KopfZeile = "Ausgabeoptionen: ";
				// Each option is followed by " ; ", so the line ends with a trailing separator.
				StringCollection col = Config.GetOptionslist();
				string o = "";
				foreach (string k2 in col)
					{
					o = o + k2 + " ; ";
					}
				HtmlLog.KopfZeile = o;
				HtmlLog.KopfZeile = "Start";
				Mediator.SchreibeStatusZeile1("Schreibe: " + dateiName);
				Mediator.SchreibeStatusZeile("Start DXF-Ausgabe");
				// DXF_Ausgabe receives this object as its IDXFSchreiber. The transformation
				// calculator is attached before the drawing is built.
				DXF_Ausgabe DXF = new DXF_Ausgabe(this);
				DXF.TransformationsparameterRechner = new TransformationsparameterRechner(Config, oBestand);

				Ausgabethema Ausgabethema = new Ausgabethema(Config);
				DXF.DoSchreibePunkteAlsDXF(oBestand, Config, Ausgabethema,
				Config.AutoCADVersionen[NrDerDXF_Version]);
				k = DoSchreibePunkteAlsDXF_SchreibeDxfRaus(dateiName, DXF);
				}
			catch (Exception ex)
				{
				// Any failure while building the drawing is recorded in the log and shown. k stays
				// false, so AutoCAD is not started.
				HtmlLog.KopfZeile = "";
				HtmlLog.KopfZeile = "Senden Sie bitte diese LOG-Datei mit den unten stehenden Meldungen an support@vendor.example";
				HtmlLog.KopfZeile = "***********************************************";
				HtmlLog.Fehlermeldung = "PELROTRO.FENTENOR.GRUNDRISSSCHREIBER.DOSCHREIBEPUNKTEALSDXF_AUSGABEEINERDXFVERSION :";
				HtmlLog.Fehlermeldung = ex.ToString();
				Mediator.ShowMessageBox(_DXF_Ausgabe, "Es gab einen Fehler. Näheres siehe Log-File.\r\n" + ex.ToString());
				}
			finally
				{
				Mediator.SetUseWaitCursor(false);
				}
			// The log is written and offered after every version, failed ones included.
			DoSchreibePunkteAlsDXF_ZeigeLogFile();
			// AutoCAD is considered only after a successful single-file write. Split output never
			// starts it.
			if (k && !(Config.AusgabeNachDarstellungpriorität))
				{
				DoSchreibePunkteAlsDXF_StarteAutoCAD(dateiName);
				}
			Mediator.SchreibeStatusZeile("DXF-Ausgabe beendet.");
				NAS_Utility.ForceGcCollect ();
			System.Console.WriteLine("Memory after DXF fertig GC.Collect: {0:N0}",
					 System.GC.GetTotalMemory(false));
			return k;
			}

		private bool DoSchreibePunkteAlsDXF_SchreibeDxfRaus(string DateiName, DXF_Ausgabe dxf)
			{
			DXFResult RetVal = new DXFResult();
			try
				{
				if (dxf == null)
					{
					System.Console.WriteLine("PELROTRO.FENTENOR.GRUNDRISSSCHREIBER.DOSCHREIBEPUNKTEALSDXF_SCHREIBEDXFRAUSdxf NULL");
					}
				else
					{
					if (dxf.Zeichnung == null)
						{
						System.Console.WriteLine("PELROTRO.FENTENOR.GRUNDRISSSCHREIBER.DOSCHREIBEPUNKTEALSDXF_SCHREIBEDXFRAUSZeichnung NULL");
						}
					else
						{
						// Progress events of the write are forwarded to the mediator's progress
						// bar through DxfProgressBar.
						dxf.Zeichnung.DxfWriteProgressBar
							+= new DxfWriteProgressBarEventHandler(DxfProgressBar);
						}
					}

				// The chosen write method returns a DXFResult whose Ok flag becomes this method's
				// result.
				if (Config.AusgabeNachDarstellungpriorität)
					{
					RetVal = dxf.Zeichnung.Dxf2FileAufgeteiltNachDarstellungspriorität(DateiName);
					}
				else
					{
					RetVal = dxf.Zeichnung.Dxf2FileInEineDatei(DateiName);
					}
				}
			catch (UnauthorizedAccessException ex)
				{
				Mediator.ShowMessageBox(_DXF_Ausgabe, "Es gab einen Fehler: Auf die Datei \r\n\r\n" +
				DateiName + "\r\n\r\n darf nicht zugegriffen werden." +
				"\r\n\r\nDie Originalmeldung des Betriebssystems: \r\n" +
				ex.Message);
				}
			catch (IOException ex)
				{
				Mediator.ShowMessageBox(_DXF_Ausgabe, ex.Message + "\r\n\r\n" +
				"Bitte beheben Sie den Fehler und versuchen Sie es erneut.");
				HtmlLog.Fehlermeldung = ex.ToString();
				// Clearing Ok makes this version return false, which stops the version loop.
				RetVal.Ok = false;
				}
			catch (Exception ex)
				{
				HtmlLog.Fehlermeldung = ex.ToString();
				Mediator.ShowMessageBox(_DXF_Ausgabe, "Es gab einen Fehler. Näheres siehe Log-File.");
				RetVal.Ok = false;
				}
			finally
				{
				Mediator.SetUseWaitCursor(false);
				}

			return RetVal.Ok;
			}

		void DxfProgressBar(object Sender, DxfWriteProgressBarEventArgs e)
			{
            Mediator.InitProgressBar(e.StartValue, e.EndValue, e.CurrentValue);
			}
		private void DoSchreibePunkteAlsDXF_ZeigeLogFile()
			{
			try
				{
				// The log file is overwritten in UTF-8 on each run.
				StreamWriter sw = new StreamWriter(HtmlLog.DateiName, false, Encoding.UTF8);
				sw.Write( HtmlLog.ToString () );
				sw.Dispose();
				// With automatic start the log is opened. Otherwise only its path is announced.
				if (Config.AutomAppStart)
					{
					try
						{
						Process Starter = new Process();
						Starter.StartInfo.FileName = HtmlLog.DateiName;
						Starter.Start();
						}
					catch
						{
						Mediator.ShowMessageBox ("Fehler beim Anzeigen der Log-Datei.",
							"Die Datei \r\n" + HtmlLog.DateiName +
							" kann nicht angezeigt werden. Versuchen Sie es manuell.");
						}
					}
				else
					{
						Mediator.ShowMessageBox(_DXF_Ausgabe,
						"Es wurde eine Log-Datei geschrieben:\r\n" +
						HtmlLog.DateiName, 3000);
					}
				}
			catch (UnauthorizedAccessException ex)
				{
				Mediator.ShowMessageBox(_DXF_Ausgabe, "Es gab einen Fehler: Auf die Datei " +
				HtmlLog.DateiName + " darf nicht zugegriffen werden." +
				"\r\n\r\nDie Originalmeldung des Betriebssystems: \r\n" +
				ex.Message);
				}
			catch (Exception ex)
				{
				Mediator.ShowMessageBox(_DXF_Ausgabe, "Es gab einen Fehler.\r\n" + ex.ToString());
				}
			}

		private void DoSchreibePunkteAlsDXF_StarteAutoCAD(string DateiName)
			{
			// Nothing happens unless Config.StarteAutoCAD is set. The DXF file name is given to
			// Process as what to start.
			if (Config.StarteAutoCAD)
				{
				Mediator.SchreibeStatusZeile1("Ich starte AutoCAD");
				try
					{
					Process Starter = new Process();
					Starter.StartInfo.FileName = DateiName;
					Starter.Start();
					}
				catch
					{
					Mediator.ShowMessageBox ("Fehler beim Starten.", 
						"Die Datei \r\n" + DateiName +
						"\r\n kann nicht angezeigt werden. Versuchen Sie es manuell.");
					}
				}
			}
		private void DoSchreibePunkteAlsDXF_Schlussmeldung()
			{
			Mediator.SchreibeStatusZeile("DXF-Ausgabe beendet.");
			Mediator.ShowMessageBox("DXF-Ausgabe", "Beendet", 3000);
			SystemSounds.Beep.Play();
			}
		#endregion//## Implementation ########################################



		#region//## Delegates für Meldungen vom GCRFilelib
		/// <summary>
		/// These handlers write into the log of the version being output, so HtmlLog must have been
		/// created by the output method first.
		/// </summary>
		public void DoEmpfangeBlöckeListe(object sender,
			MessagesEventArgs  e)
			{
			HtmlLog.Blockname = e.Message;
			}

		public void DoEmpfangeLayerListe(object sender,
			MessagesEventArgs e)
			{
			HtmlLog.Layername = e.Message;
			}
		public void DoEmpfangeFehlermeldungen(object sender,
			MessagesEventArgs e)
			{
			HtmlLog.Fehlermeldung = e.Message;
			}
		public void DoEmpfangeDXFDateinamen(object sender,
			MessagesEventArgs e)
			{
			HtmlLog.Zeichnungsname = e.Message;
			}
		public void DoLöscheDXFDateinamen(object sender,
			MessagesEventArgs e)
			{
			HtmlLog.LöscheZeichnungsname(e.Message);
			}
		public void EmpfangeFehlermeldung(String Message)
			{
			HtmlLog.Fehlermeldung = Message;
			}

		#endregion//## Delegates ########################################

		/// <summary>
		/// Shared title for this class's message boxes.
		/// </summary>
		private static string _DXF_Ausgabe= "DXF Ausgabe";
		} //## eof class
	} //## eof namespace
