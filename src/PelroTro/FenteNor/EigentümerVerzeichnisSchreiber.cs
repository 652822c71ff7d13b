/*
 * Writes owner and parcel listings of a Bestandsdatenauszug, one file for each format named in the
 * configuration. The public DoIt first assigns usage types when that is requested, then hands each
 * format name to the private DoIt. The private DoIt maps the name to a filter constant, a default
 * file name and a dialog filter. The final name comes from that default or from a save dialog, and
 * the constant then picks the writer. The writer's OK flag decides between opening the file, a
 * short success notice or a failure message. Errors while writing are shown through the mediator,
 * not thrown.
 */
using PelroTro;
using PelroTro.VelbeTra;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace PelroTro.FenteNor
	{
	public sealed class EigentümerVerzeichnisSchreiber: IEigentümerVerzeichnisSchreiber
		{
		#region//## DirectDependent Variablen ########################################
		IDXFAusgabeOptionen Config;
		IShellMediator Mediator;
		IAX_Bestandsdatenauszug Bestand;
		#endregion//## DirectDependent Variablen ########################################

		#region//## Filterdefinitionen ########################################
		/// <summary>
		/// These values choose the writer and also appear as the number in the message box title.
		/// </summary>
		public const int FilterEigentümerverzeichnisAlsText = 3;

		public const int FilterEigentümerverzeichnisAlsHtml_MiniGIS = 1;
		public const int FilterEigentümerverzeichnisAlsHtml = 2;
		public const int FilterEigentümerverzeichnisAlsCSV = 4;
		public const int FilterEigentümerverzeichnisStrukturiert = 5;
		public const int FilterEigentümerHausnummern = 6;
		#endregion//## Filterdefinitionen ########################################

		#region//## Konstruktoren/Destruktoren ########################################
		public EigentümerVerzeichnisSchreiber(IShellMediator Mediator, IDXFAusgabeOptionen Config, IAX_Bestandsdatenauszug Bestand)
			{
			this.Mediator = Mediator;
			this.Config = Config;
			this.Bestand = Bestand;
			}

		#endregion//## Konstruktoren/Destruktoren ########################################



		#region //# Implementation ########################################

		void IEigentümerVerzeichnisSchreiber.DoIt()
		{
			// Usage types are assigned before the loop so every format sees them. The step is
			// skipped when the Bestand reports them as already assigned.
			if (Config.AusgabeMitNutzungsarten)
			{
				if (!Bestand.NutzungenSindZugeordnet)
				{
					Bestand.OrdneMöglicheNutzungsartenZu();
				}
			}
			foreach (string s in Config.EigentümerDateitypen)
			{
				DoIt(s);
			}
		}
		private void DoIt(string dateiOption)
			{
			// -1 and null are overwritten by every case that does not return.
			int aktFilterIndex = -1;
			string aktFilter = null;
			string dateiName = Path.GetFileName(Config.DateiNameOhneEndung);
			string verzeichnis = Path.GetDirectoryName(Config.DateiNameOhneEndung);
			// Each case builds a name in the configured folder. For example, DateiNameOhneEndung
			// C:\Proj\Gemarkung with Text gives C:\Proj\Flurstücksliste_Text.Gemarkung.txt, while
			// Struct puts the base name first.
			switch (dateiOption)
				{
				case "Html":
					aktFilterIndex = FilterEigentümerverzeichnisAlsHtml;
					dateiName = verzeichnis + @"\Flurstücksliste_Html." + dateiName + ".html";
					aktFilter = "HTML (*.html)|*.Html";
					break;
				case "HtmlMiniGis":
					aktFilterIndex = FilterEigentümerverzeichnisAlsHtml_MiniGIS;
					dateiName = verzeichnis + @"\Flurstücksliste_HtmlMiniGis." + dateiName + ".html";
					aktFilter = "MiniGIS (*.html)|*.html";
					break;
				case "Text":
					aktFilterIndex = FilterEigentümerverzeichnisAlsText;
					dateiName = verzeichnis + @"\Flurstücksliste_Text." + dateiName + ".txt";
					aktFilter = "Text (*.txt)|*.txt";
					break;
				case "Tabelle":
					aktFilterIndex = FilterEigentümerverzeichnisAlsCSV;
					dateiName = verzeichnis + @"\Flurstücksliste_Tabelle." + dateiName + ".csv";
					aktFilter = "Tabelle (*.csv)|*.csv";
					break;
				case "Hausnummern":
					aktFilterIndex = FilterEigentümerHausnummern;
					dateiName = verzeichnis + @"\Hausnummern." + dateiName + ".txt";
					aktFilter = "Hausnummern (*.txt)|*.txt";
					break;
				case "Struct":
					// Structured output exists only with the GIS extension. Without it, as with
					// any unknown option, the method returns before any dialog appears.
					if (GCRNASApplication.GISExtension)
						{
						aktFilterIndex = FilterEigentümerverzeichnisStrukturiert;
						dateiName = verzeichnis + @"\" + dateiName + ".Flurstücksliste_Struct.struct";
						aktFilter = "Strukturierte Tabellen (*.struct)|*.struct";
						}
					else
						{
						return;
						}
					break;
				default:
					return;
				}

			string auswahlname = null;
			DialogResult dgres;
			// With preset names the default is used directly and no dialog appears.
			if (Config.VorgabeDateinamen)
				{
				dgres = DialogResult.OK;
				auswahlname = dateiName;
				}
			else
				{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Filter = aktFilter;
				dlg.Title = "Flurstücksliste " + dateiOption;
				dlg.FileName = dateiName;
				dgres = dlg.ShowDialog();
				if (dgres == DialogResult.OK)
					{
					auswahlname = dlg.FileName;
					}
				}

			if (dgres == DialogResult.OK)
				{
				IEigentümerverzeichnisAlsText AS = null;
				bool ok = false;
				// The title carries the numeric filter index, for example Eigentümerverzeichnis 3
				// for Text output.
				String Überschrift =  "Eigentümerverzeichnis " + aktFilterIndex.ToString();
				try
					{
					// aktFilterIndex always holds one of the six constants here, since every other
					// path returned earlier. So AS is set before SchreibeEigentümerAlsTxt is
					// called.
					switch (aktFilterIndex)
						{
						case FilterEigentümerverzeichnisAlsText:
							AS = new EigentümerverzeichnisAlsText(auswahlname, Bestand);
							break;
						case FilterEigentümerverzeichnisAlsHtml_MiniGIS:
							AS = new EigentümerverzeichnisAlsHtml_MiniGIS(auswahlname, Bestand);
							break;
						case FilterEigentümerverzeichnisAlsHtml:
							AS = new EigentümerverzeichnisAlsHtml(auswahlname, Bestand);
							break;
						case FilterEigentümerverzeichnisAlsCSV:
							AS = new EigentümerverzeichnisAlsCSVMehrzeilig(auswahlname, Bestand);
							break;
						case FilterEigentümerverzeichnisStrukturiert:
							AS = new EigentümerverzeichnisStrukturiert(auswahlname, Bestand);
							break;
						case FilterEigentümerHausnummern:
							AS =new EigentümerHausnummern(auswahlname, Bestand, Config);
							break;
						}
					AS.SchreibeEigentümerAlsTxt();
					// ok stays false when any exception is caught below, which leads to the
					// failure branch.
					ok = AS.OK;
					}
				catch (UnauthorizedAccessException ex)
					{
					Mediator.ShowMessageBox(Überschrift, "Es gab einen Fehler: Auf die Datei \r\n\r\n" +
					auswahlname +
					"\r\n\r\n darf nicht zugegriffen werden." +
					"\r\n\r\nDie Originalmeldung des Betriebssystems: \r\n" +
					ex.Message);
					}
				catch (IOException ex)
					{
					Mediator.ShowMessageBox(Überschrift, ex.Message + "\r\n\r\n" +
					"Bitte beheben Sie den Fehler und versuchen Sie es erneut.");
					}
				catch (Exception ex)
					{
					Mediator.ShowMessageBox(Überschrift, "es gab einen Fehler. Hier die Meldung des Betriebsystems: "
						+ "\r\n\r\n" + ex.ToString());
					}

				// Structured output gets neither an opened file, nor a success notice, nor a
				// failure message.
				if (ok && !(aktFilterIndex == FilterEigentümerverzeichnisStrukturiert))
					{
					if (Config.AutomAppStart)
						{
						try
							{
							// The output file name itself is given to Process as what to start.
							Process Starter = new Process();
							Starter.StartInfo.FileName = auswahlname;
							Starter.Start();
							}
						catch (UnauthorizedAccessException ex)
							{
							Mediator.ShowMessageBox(Überschrift, "Es gab einen Fehler: Auf die Datei \r\n\r\n" +
							auswahlname +
							"\r\n\r\n darf nicht zugegriffen werden." +
							"\r\n\r\nDie Originalmeldung des Betriebssystems: \r\n" +
							ex.Message);
							}
						catch (IOException ex)
							{
							Mediator.ShowMessageBox(Überschrift, ex.Message + "\r\n\r\n" +
							"Bitte beheben Sie den Fehler und versuchen Sie es erneut.");
							}
						catch (Exception ex)
							{
							Mediator.ShowMessageBox(Überschrift, "Es gab einen Fehler. Hier die Meldung des Betriebsystems: "
								+ "\r\n\r\n" + ex.ToString());
							}
						}
					else
						{
						Mediator.ShowMessageBox ("Dateiausgabe.",
							"Die Datei \r\n" + auswahlname + "\r\n wurde erzeugt.", 3000);
						}
					}

				else
					{
					if (!(aktFilterIndex == FilterEigentümerverzeichnisStrukturiert))
						{
						// AS is null when its constructor threw, and then the reason is empty.
						Mediator.ShowMessageBox("Ausgabe", "Die Datei\r\n" +
							auswahlname + "\r\nkonnte nicht erzeugt werden." +
							"\r\nGrund: " + (AS != null ? AS.ErrorMessage : String.Empty));
						}
					}

				}
			}
		#endregion //# Implementation ########################################
		} //## eof class
	} //## eof namespace
