// The controller and the model name this class GCR_CsvNachNasErhMessages: one class, so the ids match.
global using GCR_CsvNachNasErhMessages = SYBEVAN_CsvNachNasErhMessages;

public sealed class SYBEVAN_CsvNachNasErhMessages {
    public static string AuswahlCsvDatei;
    public static string LeseBestandsdaten;
    public static string NASAusgabeStarten;
    public static string AusgabeAbbrechen;
    public static string InfoButton;
    public static string ZurückButton;
    public static string TranslateToGerman;
    public static string TranslateToEnglish;
    public static string ShowMessageBox;
    /// <summary>
    /// Private, so no instance can be made outside the class; callers use only the static fields.
    /// </summary>
    private SYBEVAN_CsvNachNasErhMessages() {
    }
    /// <summary>
    /// Runs once before the class is first used and gives each field its own new GUID string, so
    /// the values differ from run to run and an id stored in an earlier run will not match.
    /// </summary>
    static SYBEVAN_CsvNachNasErhMessages() {
        AuswahlCsvDatei = Neu();
        LeseBestandsdaten = Neu();
        NASAusgabeStarten = Neu();
        AusgabeAbbrechen = Neu();
        InfoButton = Neu();
        ZurückButton = Neu();
        TranslateToGerman = Neu();
        TranslateToEnglish = Neu();
        ShowMessageBox = Neu();
    }
    /// <summary>
    /// Guid.ToString() uses the "D" format: 36 characters of hex digits in five hyphen-separated
    /// groups.
    /// </summary>
    internal static string Neu() {
        return System.Guid.NewGuid().ToString();
    }
}
