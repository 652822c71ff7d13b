/*
 * Exports the points of a Bestandsdatenauszug as text files, one for each point format named in
 * the configuration. For each format, the private DoIt derives a filter index and default name,
 * then takes the final name from that default or from a save dialog. It transforms the
 * coordinates, and Schreibe then gets a writer from Ausgabe_CSV_Nrw, builds the text in memory and
 * saves it. The static NortaZa.XanaDu is cleared while a writer is created and restored from Tweet
 * after each format.
 */
using PelroTro;
using PelroTro.VelbeTra;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PelroTro.FenteNor
	{
	public sealed class PunktealsTextdateiSchreiber: IPunktealsTextdateiSchreiber
		{
		IDXFAusgabeOptionen Config;
		IShellMediator Mediator;
		IAX_Bestandsdatenauszug Bestand;
		string ZweitSystem;
		bool MitZweitSystem;
		/// <summary>
		/// Keeps the state of the static NortaZa.XanaDu so it can be restored after each
		/// format has been written.
		/// </summary>
		bool Tweet;

		#region//## Konstruktoren/Destruktoren ########################################
		public PunktealsTextdateiSchreiber(IShellMediator mediator, IDXFAusgabeOptionen config, IAX_Bestandsdatenauszug bestand)
			{
			Mediator = mediator;
			Config = config;
			Bestand = bestand;
			}

		#endregion//## Konstruktoren/Destruktoren ########################################


		#region//## Public Interface ########################################

		public void DoIt()
			{
			foreach (string dateioption in Config.PunktDateitypen)
				{
				DoIt(dateioption);
				}
			}

		#endregion//## Public Interface ########################################


		#region//## Anwendungsimplemntation ########################################

		private void DoIt(string dateioption)
			{
			int filterindex = 0;
			string filter = null;
			string dateiname = Path.GetFileName(Config.DateiNameOhneEndung);
			string verzeichnis = Path.GetDirectoryName(Config.DateiNameOhneEndung);
			// Each case puts the format name before the base name. For example, C:\Proj\Plan with
			// GSI16 gives C:\Proj\GSI16.Plan.gsi. The index must match the writer positions in
			// Ausgabe_CSV_Nrw.
			switch (dateioption)
				{
				case "nrwtxt":
					filterindex = 1;
					dateiname = verzeichnis + @"\nrwtxt." + dateiname + ".txt";
					filter = "CSV Als Textdatei (*.txt)|*.txt";
					break;
				case "nrwcsv":
					filterindex = 2;
					dateiname = verzeichnis + @"\nrwcsv." + dateiname + ".csv";
					filter = "csv-Daten (*.csv)|*.csv";
					break;
				case "GSI16":
					filterindex = 3;
					dateiname = verzeichnis + @"\GSI16." + dateiname + ".gsi";
					filter = "Leica-GSI (*.gsi)|*.gsi";
					break;
				case "Einfach":
					filterindex = 4;
					dateiname = verzeichnis + @"\Einfach." + dateiname + ".txt";
					filter = "Als einfache Textdatei (*.txt)|*.txt";
					break;
				case "LiPuLi":
					filterindex = 5;
					dateiname = verzeichnis + @"\LiPuLi." + dateiname + ".txt";
					filter = "LiPuLi Hessen (*.txt)|*.txt";
					break;
				case "ALKIS":
					// ALKIS uses index 6, which Ausgabe_CSV_Nrw serves with the Brandenburg
					// writer.
					filterindex = 6;
					dateiname = verzeichnis + @"\ALKIS." + dateiname + ".txt";
					filter = "CSV ALKIS (*.txt)|*.txt";
					break;
				case "GEOmobile":
					filterindex = 7;
					dateiname = verzeichnis + @"\GEOmobile." + dateiname + ".pkt";
					filter = "GEOmobile (*.pkt)|*.pkt";
					break;
				}
			string auswahlname = null;
			// The flag is saved before anything can change it, because GetAusgabeConfiguration
			// sets it to false during Schreibe.
			Tweet = NortaZa.XanaDu;
			DialogResult dgres;
			if (Config.VorgabeDateinamen)
				{
				dgres = DialogResult.OK;
				auswahlname = dateiname;
				}
			else
				{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Title = "Punktliste " + dateioption;
				dlg.AddExtension = true;
				dlg.Filter = filter;
				dlg.FileName = dateiname;
				dgres = dlg.ShowDialog();
				if (dgres == DialogResult.OK)
					{
					auswahlname = dlg.FileName;
					}
				}

			try
				{
				if (dgres == DialogResult.OK)
					{
					// Coordinates are transformed on the shared Bestand before each format is
					// written, once per selected format.
					DXF_Ausgabe.Transformiere(
						Config, Bestand,
						new TransformationsparameterRechner(Config, Bestand));

					Schreibe(auswahlname, filterindex);
					}
				}
			catch (Exception ex)
				{
				// Errors are only printed to the console, so the flag below is still restored.
				System.Console.WriteLine(ex.ToString());
				}
			NortaZa.XanaDu = Tweet;
			}

		private void Schreibe(string dateiname, int filterindex)
			{
			IAusgabeConfiguration AusgabeConfiguration = GetAusgabeConfiguration();
			IPunkteAlsTextdatei Ausgabe = null;
			StringBuilder sb = null;
			bool Ok =false;
			try
				{
				Ausgabe = AusgabeConfiguration.GetAusgeber(Bestand, filterindex);
				// The writer gets the second coordinate system before StarteAusgabe builds the
				// whole text in a StringBuilder.
				ErmittleZweitSystem ();
				if (MitZweitSystem)
						{
						Ausgabe.ZweitSystem = ZweitSystem;
						}
				sb = Ausgabe.StarteAusgabe();
				}
			catch (Exception ex)
				{
				Mediator.ShowMessageBox ("Fehler", ex.Message + "\r\n" + ex.ToString ());
				}
			// Nothing is written when creating or running the writer failed, or when the writer
			// reports not OK.
			if (Ausgabe != null && Ausgabe.OK)
				{
				try
					{
					// The file is overwritten using the StreamWriter's default UTF-8 encoding, and
					// Ok is set only after the text has reached it.
					StreamWriter sw = new StreamWriter(dateiname);
					sw.Write(sb.ToString());
					sw.Dispose();
					Ok = true;
					}
				catch (IOException ioEx)
					{
					Mediator.ShowMessageBox ("Fehler", "Die Datei \r\n" + dateiname +
					"\r\n kann nicht bearbeitet werden. Sie wird von \r\n" +
					ioEx.Source + "\r\n benutzt.");
					}
				catch (Exception ex)
					{
					Mediator.ShowMessageBox ("Fehler", ex.Message + "\r\n" + ex.ToString () );
					}
				}
			// Opening the file or showing the short success notice happens only after a complete
			// write.
			if (Ok)
				{
				if (Config.AutomAppStart)
					{
					try
						{
						Process Starter = new Process();
						Starter.StartInfo.FileName = dateiname;
						Starter.Start();
						}
					catch
						{
						Mediator.ShowMessageBox ("Fehler beim Starten.", 
							"Die Datei \r\n" + dateiname + 
							"\r\n kann nicht angezeigt werden. Versuchen Sie es manuell.");
						}
					}
				else
					{
						Mediator.ShowMessageBox ("Dateiausgabe.",
						"Die Datei \r\n" + dateiname + "\r\n wurde erzeugt.", 3000);
					}
				}
			}


		private IAusgabeConfiguration GetAusgabeConfiguration()
			{
			NortaZa.XanaDu = false;
			IAusgabeConfiguration IAusgabe = new Ausgabe_CSV_Nrw();
			return IAusgabe;
			}

		private void ErmittleZweitSystem()
			{
			// Picks the last configured system that differs from the standard one. For example, A,
			// B, C with standard A gives C. Both fields keep their values on later calls, since
			// nothing resets them.
			if (Config.Koordinatensysteme.Count  > 0)
				{
				foreach  (string k in Config.Koordinatensysteme )
					{
					if (k != Bestand.StandardKoordinatenSystem)
						{
						ZweitSystem = k;
						MitZweitSystem = true;
						}
					}
				}
			
			}
		#endregion//## Anwendungsimplemntation ########################################
		} //## eof class
	                
	} //## eof namespace
