
/*
 * Supplies the dialog filter for point exports and maps a filter index to a point-list writer over
 * a Bestandsdatenauszug. File names pass through unchanged.
 */
namespace PelroTro.FenteNor
    {
	public sealed class Ausgabe_CSV_Nrw: IAusgabeConfiguration
		{
		string IAusgabeConfiguration.Filter
			{ 
			get
				{
				return "CSV Als Textdatei (*.txt)|*.nrw.txt"
				+ "|csv-Daten (*.csv)|*.csv"
				+ "|Leica-GSI (*.gsi)|*.gsi"
				+ "|Als einfache Textdatei (*.txt)|*.einfach.txt"
				+ "|LiPuLi Hessen (*.txt)|*.LiPuLi.txt"
				+ "|CSV Brandenburg (*.txt)|*.BRB.txt";
				}
			}

		IPunkteAlsTextdatei IAusgabeConfiguration.GetAusgeber(
			IAX_Bestandsdatenauszug bestand, int filterIndex)
			{
			IPunkteAlsTextdatei ausgabe = null;
			// Indices 1 and 2 share one writer class, and its flag is true only for 2. Index 7
			// gives the GEOmobile writer. Any other index returns null.
			switch (filterIndex)
				{
				case 1:
				case 2:
					ausgabe = new PunkteAlsTextdatei(bestand, filterIndex == 2);
					break;
				case 3:
					ausgabe = new PunkteAlsGsi(bestand);
					break;
				case 4:
					ausgabe = new PunkteAlsEinfacheListe(bestand);
					break;
				case 5:
					ausgabe = new PunkteAlsTextdateiLiPuLI(bestand);
					break;
				case 6:
					ausgabe = new PunkteAlsTextDateiBrandenburg(bestand);
					break;
				case 7:
					ausgabe = new PunkteAlsTextDateiGEOmobile(bestand);
					break;
				}
			return ausgabe;
			}

		string IAusgabeConfiguration.GetFileName(string endung)
			{
			return endung;
			}
		}
	}
