/*
 * Holds the German and English display texts for a CSV-to-NAS export screen as bindable
 * properties, along with two option lists. The constructor always loads the German texts.
 * Initialize picks a language by its code, and every property setter hands its backing field to
 * the base class's SetX. The German path also creates the output-format list and the
 * processing-mode list, but only while they are still null. The English path overwrites strings
 * only, so both lists keep whatever entries they already hold. VerarbeitungsArt pairs a
 * descriptive text with a key string for the processing-mode list.
 */
using System;
using System.Collections.ObjectModel;
using PelroTro.ViewModelSupport;

/// <summary>
/// One instance carries every label, tooltip and option list for the screen, so a view can bind to
/// its properties by name; language changes happen by calling Initialize again on the same
/// instance.
/// </summary>
public sealed class CsvNachNasErh_ViewLabelData : ViewLabelsBase
{
	/// <summary>
	/// Loading German here means every label has text before any binding reads it, and both lists
	/// exist from the start, so a later Initialize("EN") finds them non-null.
	/// </summary>
	public CsvNachNasErh_ViewLabelData() : base()
	{
		this.Initialize("DE");
	}

	public void Initialize(string language)
	{
		// The comparison is ordinal and case-sensitive: only the exact string "EN" selects
		// English, while "en", null, an empty string or any other code falls through to German.
		if(language == "EN")
		{
			InitializeEN();
		}else
		{
			InitializeDE();
		}
	}

	/// <summary>
	/// The override is empty, so a language switch triggered through the base class changes nothing
	/// here; the texts change only through Initialize.
	/// </summary>
	public override void SetLanguage()
	{
	}

	private void InitializeDE()
	{
		// Label, ToolTip links
		CSVDateiLabel = "Csv-Datei:";

		NeuePunkteLabel= "Neue Punkte:";

		BenutztePunkteLabel = "Benutzte Punkte:";

		// DataGrid 'Ausgabeformen'
		if(ListeDerAusgabeFormen == null)
		{
			ListeDerAusgabeFormen = new ObservableCollection<string>();
			ListeDerAusgabeFormen.Add("application/xml");
			ListeDerAusgabeFormen.Add("application/zip");
			ListeDerAusgabeFormen.Add("application/gzip");
		}

		// Ausgabe Rechts, oben Label
		/*TextFelder im Editor*/
		Ausgabeform = "Ausgabeform";

		Profilkennung = "Profilkennung" ;

		Antragsnummer = "Antragsnummer";

		Auftragsnummer = "Auftragsnummer";

		StandardKoordinatensystem = "Standard Koordinatensystem" ;

		// Auswahlzeilen Haken
		Verarbeitungsart = "Verarbeitungsart";

		VerknüpfungüberPunktkennzeichen = "Verknüpfung über Punktkennzeichen";

		Geometriebehandlung = "Geometriebehandlung";

		MitFortführungsnachweis = "Mit Fortführungsnachweis";

		MitObjektenimFortführungsbereich = "Mit Objekten im Fortführungsbereich";

		MittemporäremArbeitsbereich = "Mit temporärem Arbeitsbereich";

		// Auswahleinträge
		Bundesland = "Bundesland";
		
		Dienststellenschlüssel = "Dienststellenschlüssel";

		// Same guard as the output formats. The five entries are added in this order with the keys
		// "1000" to "5000" in steps of 1000, and a bound list shows them in that order.
		if(ListeDerVerarbeitungsArten == null)
		{
			ListeDerVerarbeitungsArten = new ObservableCollection<VerarbeitungsArt>();

			ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt("Fortführen mit Sperre", "1000"));
			ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt("Fortführungssimulation mit Unterbrechung d..", "2000"));
			ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt("Unterbrochenen Auftrag fortsetzen", "3000"));
			ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt("Fortführen ohne Sperre", "4000"));
			ListeDerVerarbeitungsArten.Add(new VerarbeitungsArt("Entsperren und Auftrag zurücksetzen", "5000"));
		}

		LeseCSVDateiLabel = "Lese CSV-Datei";
		LeseCSVDateiToolTip = "Wählen Sie die Eingabedatei";

		LeseBestandsdatenLabel = "Lese Bestandsdaten";
		LeseBestandsdatenToolTip = "Durch Vergleich mit den Bestandsdaten können u.a. replace-Datensätze erzeugt werden.";

		NasAusgabeLabel = "NAS Ausgabe starten";
		NasAusgabeToolTip = "Die Punkte werden als insert-Datensätze in einer Datei ausgegeben.";

		AbbrechenLabel = "Abbrechen";
		
		DienststellenschlüsselToolTip = "Der Dienststellenschlüssel der abgebenden Vermessungsstelle.";

		// ToolTips rechts
		FontSizeToolTip = "Hier kann die Schriftgröße geändert werden. Leider muss die Fenstergröße separat geändert werden.";

		StatusZeileToolTip = "An dieser Stelle werden Statusmeldungen zum Programmablauf ausgegeben.";

		InfoLabel = "Info";

		ZurückLabel = "Zurück";

		// The texts are joined with CRLF breaks, so a blank line separates the heading from the
		// notice below it.
		ProgrammInfo = 
		"Copyright-Hinweise\r\n\r\n" + 
		"Die Software enthält Code von DotnetZip (http://dotnetzip.codeplex.com). Diese basiert auf jzlib\r\n";
	}
	/// <summary>
	/// Only string properties are set here and neither list is touched. After a switch from German,
	/// the output formats and the processing-mode texts therefore stay as InitializeDE created
	/// them.
	/// </summary>
	private void InitializeEN()
	{
		// Label, ToolTip links
		CSVDateiLabel = "Csv-File:";

		NeuePunkteLabel= "New Points:";

		BenutztePunkteLabel = "Used Points:";

		// Ausgabe Rechts, oben Label
		/*TextFelder im Editor*/
		Ausgabeform = "Output Form";

		Profilkennung = "Profile Label" ;

		Antragsnummer = "Request Number";

		Auftragsnummer = "Order Number";

		StandardKoordinatensystem = "Standard Coordinate System" ;

		// Auswahlzeilen Haken
		Verarbeitungsart = "Processing mode";

		VerknüpfungüberPunktkennzeichen = "Join using Point id's";

		Geometriebehandlung = "Dealing with Geometry";

		MitFortführungsnachweis = "With Continueing attest";

		MitObjektenimFortführungsbereich = "With Objects in update range";

		MittemporäremArbeitsbereich = "With temporary work space";

		// Auswahleinträge
		Bundesland = "State";

		Dienststellenschlüssel = "Key of the producing Surveyer";
		
		LeseCSVDateiLabel = "Read CSV-File";
		LeseCSVDateiToolTip = "Choose the input file.";

		LeseBestandsdatenLabel = "Read Given Data";
		LeseBestandsdatenToolTip = "Through Comparison with the Given Data replace-records can be created.";

		NasAusgabeLabel = "Start NAS Output";
		NasAusgabeToolTip = "The Points will put into insert-records.";

		AbbrechenLabel = "Abort";
		DienststellenschlüsselToolTip = "The official key of the producing Surveyer.";

		// ToolTips rechts
		FontSizeToolTip = "This changes the font size. The Window size must be changed separatly.";

		StatusZeileToolTip = "Here will status messages apear.";

		InfoLabel = "Info";

		ZurückLabel = "Back";

		ProgrammInfo = "Copyright-Notice\r\n\r\nThis Software contains Code von DotnetZip (http://dotnetzip.codeplex.com). This is based on jzlib\r\n";
	}

	/// <summary>
	/// Every property below follows this pattern. The getter returns the private backing field, and
	/// the setter passes that field by reference to the base class's SetX, so the stored value is
	/// whatever SetX writes into it.
	/// </summary>
	public string CSVDateiLabel
	{
		get => _CSVDateiLabel;
		set => SetX(ref _CSVDateiLabel, value);
	}
	private string _CSVDateiLabel;

	public string BenutztePunkteLabel
	{
		get => _BenutztePunkteLabel;
		set => SetX(ref _BenutztePunkteLabel, value);
	}
	private string _BenutztePunkteLabel;

	public string NeuePunkteLabel
	{
		get => _NeuePunkteLabel;
		set => SetX(ref _NeuePunkteLabel, value);
	}
	private string _NeuePunkteLabel;
	/// <summary>
	/// Replacing the whole collection goes through SetX. Adding or removing items is reported by
	/// the ObservableCollection itself, through its CollectionChanged event.
	/// </summary>
	public ObservableCollection<string> ListeDerAusgabeFormen
	{
		get => _ListeDerAusgabeFormen;
		set => SetX(ref _ListeDerAusgabeFormen, value);
	}
	private ObservableCollection<string> _ListeDerAusgabeFormen;
	public string Profilkennung
	{
		get => _Profilkennung;
		set => SetX(ref _Profilkennung, value);
	}
	private string _Profilkennung;
	public string Antragsnummer
	{
		get => _Antragsnummer;
		set => SetX(ref _Antragsnummer, value);
	}
	private string _Antragsnummer;
	/// <summary>
	/// The backing field is spelled _AusgabeForm with a capital F, unlike the property name, so a
	/// rename must change both.
	/// </summary>
	public string Ausgabeform
	{
		get => _AusgabeForm;
		set => SetX(ref _AusgabeForm, value);
	}
	private string _AusgabeForm;
	public string Auftragsnummer
	{
		get => _Auftragsnummer;
		set => SetX(ref _Auftragsnummer, value);
	}
	private string _Auftragsnummer;
	public string StandardKoordinatensystem
	{
		get => _StandardKoordinatensystem;
		set => SetX(ref _StandardKoordinatensystem, value);
	}
	private string _StandardKoordinatensystem;
	public string Verarbeitungsart
	{
		get => _Verarbeitungsart;
		set => SetX(ref _Verarbeitungsart, value);
	}
	private string _Verarbeitungsart;
	public string VerknüpfungüberPunktkennzeichen
	{
		get => _VerknüpfungüberPunktkennzeichen;
		set => SetX(ref _VerknüpfungüberPunktkennzeichen, value);
	}
	private string _VerknüpfungüberPunktkennzeichen;
	public string Geometriebehandlung
	{
		get => _Geometriebehandlung;
		set => SetX(ref _Geometriebehandlung, value);
	}
	private string _Geometriebehandlung;
	public string MitFortführungsnachweis
	{
		get => _MitFortführungsnachweis;
		set => SetX(ref _MitFortführungsnachweis, value);
	}
	private string _MitFortführungsnachweis;
	public string MitObjektenimFortführungsbereich
	{
		get => _MitObjektenimFortführungsbereich;
		set => SetX(ref _MitObjektenimFortführungsbereich, value);
	}
	private string _MitObjektenimFortführungsbereich;
	public string MittemporäremArbeitsbereich
	{
		get => _MittemporäremArbeitsbereich;
		set => SetX(ref _MittemporäremArbeitsbereich, value);
	}
	private string _MittemporäremArbeitsbereich;
	public string Bundesland
	{
		get => _Bundesland;
		set => SetX(ref _Bundesland, value);
	}
	private string _Bundesland;
	public string Dienststellenschlüssel
	{
		get => _Dienststellenschlüssel;
		set => SetX(ref _Dienststellenschlüssel, value);
	}
	private string _Dienststellenschlüssel;
	/// <summary>
	/// Each item carries a text and a key. The list is filled only by InitializeDE, or by a caller
	/// assigning a new collection.
	/// </summary>
	public ObservableCollection<VerarbeitungsArt> ListeDerVerarbeitungsArten
	{
		get => _ListeDerVerarbeitungsArten;
		set => SetX(ref _ListeDerVerarbeitungsArten, value);
	}
	private ObservableCollection<VerarbeitungsArt> _ListeDerVerarbeitungsArten;

	/// <summary>
	/// This follows the same getter and SetX pattern as the other properties; the initialization
	/// methods in this class assign neither this list nor KoordinatenSystem below.
	/// </summary>
	public ObservableCollection<string> ListeDerKoordinatenSysteme
	{
		get => _ListeDerKoordinatenSysteme;
		set => SetX(ref _ListeDerKoordinatenSysteme, value);
	}
	private ObservableCollection<string> _ListeDerKoordinatenSysteme;
	public string KoordinatenSystem
	{
		get => _KoordinatenSystem;
		set => SetX(ref _KoordinatenSystem, value);
	}
	private string _KoordinatenSystem;
	public string LeseCSVDateiLabel
	{
		get => _LeseCSVDateiLabel;
		set => SetX(ref _LeseCSVDateiLabel, value);
	}
	private string _LeseCSVDateiLabel;
	public string LeseCSVDateiToolTip
	{
		get => _LeseCSVDateiToolTip;
		set => SetX(ref _LeseCSVDateiToolTip, value);
	}
	private string _LeseCSVDateiToolTip;
	public string LeseBestandsdatenLabel
	{
		get => _LeseBestandsdatenLabel;
		set => SetX(ref _LeseBestandsdatenLabel, value);
	}
	private string _LeseBestandsdatenLabel;
	public string LeseBestandsdatenToolTip
	{
		get => _LeseBestandsdatenToolTip;
		set => SetX(ref _LeseBestandsdatenToolTip, value);
	}
	private string _LeseBestandsdatenToolTip;
	public string NasAusgabeLabel
	{
		get => _NasAusgabeLabel;
		set => SetX(ref _NasAusgabeLabel, value);
	}
	private string _NasAusgabeLabel;
	public string NasAusgabeToolTip
	{
		get => _NasAusgabeToolTip;
		set => SetX(ref _NasAusgabeToolTip, value);
	}
	private string _NasAusgabeToolTip;

	public string AbbrechenLabel
	{
		get => _AbbrechenLabel;
		set => SetX(ref _AbbrechenLabel, value);
	}
	private string _AbbrechenLabel;

	public string FontSizeToolTip
	{
		get => _FontSizeToolTip;
		set => SetX(ref _FontSizeToolTip, value);
	}
	private string _FontSizeToolTip;

	public string StatusZeileToolTip
	{
		get => _StatusZeileToolTip;
		set => SetX(ref _StatusZeileToolTip, value);
	}
	private string _StatusZeileToolTip;

	public string DienststellenschlüsselToolTip
	{
		get => _DienststellenschlüsselToolTip;
		set => SetX(ref _DienststellenschlüsselToolTip, value);
	}
	private string _DienststellenschlüsselToolTip;
	public string InfoLabel
	{
		get => _InfoLabel;
		set => SetX(ref _InfoLabel, value);
	}
	private string _InfoLabel;
	public string ProgramCopyright
	{
		get => _ProgramCopyright;
		set => SetX(ref _ProgramCopyright, value);
	}
	private string _ProgramCopyright;
	public string ZurückLabel
	{
		get => _ZurückLabel;
		set => SetX(ref _ZurückLabel, value);
	}
	private string _ZurückLabel;
	public string ProgrammInfo
	{
		get => _ProgrammInfo;
		set => SetX(ref _ProgrammInfo, value);
	}
	private string _ProgrammInfo;
}
/// <summary>
/// This is a plain holder for one processing-mode entry. Art receives the descriptive text and
/// Schlüssel the key string.
/// </summary>
public sealed class VerarbeitungsArt
{
	/// <summary>
	/// No validation is done, so null or duplicate keys are accepted as given.
	/// </summary>
	public VerarbeitungsArt(string art, string schlüssel)
	{
		Art = art;
		Schlüssel = schlüssel;
	}

	/// <summary>
	/// Both properties stay settable after construction, and a change does not go through SetX, so
	/// it is not reported the way the label properties' changes are.
	/// </summary>
	public string Art{ get; set; }

	public string Schlüssel{ get; set; }
}
